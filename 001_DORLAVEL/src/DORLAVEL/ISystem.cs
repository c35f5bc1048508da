namespace DORLAVEL
{
    /// <summary>
    /// A game system: created and started by the game's start, destroyed when it ends.
    /// </summary>
    public interface ISystem
    {
        void Start();

        void Destroy();
    }
}
