namespace DORLAVEL
{
    /// <summary>
    /// Makes a new object of the same kind.
    /// </summary>
    public interface ICopyConstruct<T>
    {
        T Copy();
    }
}
