/*
 * Talent config row holding child talent rows in suns, plus its conditions.
 */
namespace DORLAVEL.TalentTree
{
    public class ItemTalentCD:BaseConfigData
    {
        public ItemTalentCD[] suns;

        public IConditionTalent[] conditions;

    }
}
