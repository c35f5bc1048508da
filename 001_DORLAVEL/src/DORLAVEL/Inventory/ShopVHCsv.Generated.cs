/*
 * Shop row pairing an ID with an ItemId; ToString prints both.
 */
namespace DORLAVEL.Inventory
{
    public partial class ShopVHCsvData
    {
        public uint ID;
        public uint ItemId;

        public override string ToString()
        {
            return " ID=" + ID + " ItemId=" + ItemId;
        }
    }
}
