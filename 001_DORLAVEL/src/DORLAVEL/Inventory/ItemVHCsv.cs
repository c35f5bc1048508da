/*
 * Binds the item table to its row type, whose rows supply itemID, itemName, describe and iconPath.
 */
namespace DORLAVEL.Inventory
{
    /// <summary>
    /// Item.csv
    /// </summary>
    public partial class ItemVHCsv : CoreConfigDataAbs<ItemVHCsv, ItemVHCsvData>
    {
        public ItemVHCsv()
        {
            
        }
    }

    public partial class ItemVHCsvData : BaseConfigData
    {
        
    }
    
}
