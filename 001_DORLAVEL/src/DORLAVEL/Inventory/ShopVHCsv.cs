/*
 * Binds the shop table to its row type; each row names an item through ItemId and has its own ID.
 */
namespace DORLAVEL.Inventory
{
    /// <summary>
    /// ShopVH.csv
    /// </summary>
    public partial class ShopVHCsv : CoreConfigDataAbs<ShopVHCsv, ShopVHCsvData>
    {
        public ShopVHCsv()
        {
            
        }
    }

    public partial class ShopVHCsvData : BaseConfigData
    {
        
    }
    
}
