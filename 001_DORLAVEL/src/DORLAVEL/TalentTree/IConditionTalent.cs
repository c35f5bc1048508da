namespace DORLAVEL.TalentTree
{
    /// <summary>
    /// A condition a talent node requires before it can be unlocked.
    /// </summary>
    public interface IConditionTalent
    {
    }
}
