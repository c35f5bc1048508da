/*
 * Item row with a numeric itemID, name, description and icon path; ToString writes each as
 * name=value, space-separated.
 */
namespace DORLAVEL.Inventory
{
    public partial class ItemVHCsvData
    {
        public uint itemID;
        public string itemName;
        public string describe;
        public string iconPath;

        public override string ToString()
        {
            return "itemID=" + itemID + " itemName=" + itemName + " describe=" + describe + " iconPath=" + iconPath;
        }
    }
}
