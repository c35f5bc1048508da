namespace DORLAVEL.Inventory
{
    /// <summary>
    /// MergeItem.csv
    /// </summary>
    public partial class MergeItemCsv : CoreConfigDataAbs<MergeItemCsv, MergeItemCsvData>
    {
    }

    public partial class MergeItemCsvData : BaseConfigData
    {
    }
}
