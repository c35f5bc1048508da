/*
 * ConditionCD is a config row type that adds no fields of its own.
 */
namespace DORLAVEL.TalentTree
{
    public class ConditionCD:BaseConfigData
    {
     
    }
}
