/*
 * Item stack identified only by an item ID. Its name, description and icon come from the item
 * table row, and its goods ID comes from the shop table row; each row is fetched on first use and
 * then cached. The bag, tools and shop systems all create this type for their cells.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 商店里的 物品
    /// </summary>
    public class ItemShopVH : ItemInventoryBase
    {
        /// <summary>
        /// Public, so the ID is written to and restored from the saved JSON. The cached rows are
        /// private and are looked up again after loading.
        /// </summary>
        public uint _itemID;

        private ShopVHCsvData _csvData;
        private ItemVHCsvData _itemItem;

        /// <summary>
        /// Parameterless form used when restoring from JSON; amountStack then comes from the saved
        /// data.
        /// </summary>
        public ItemShopVH()
        {
            
        }
        
        public ItemShopVH(uint itemID)
        {
            _itemID = itemID;

            amountStack = 1;
        }

        public ItemShopVH(ItemShopVH item)
        {
            Debug.Log("#拷贝构造# " + nameof(ItemShopVH));
        }

        public override uint itemID
        {
            get { return _itemID; }
        }

        public override string nameItem
        {
            get { return itemItem.itemName; }
        }

        public override string descript
        {
            get
            {
                return itemItem.describe;
            }
        }

        public override string iconPath
        {
            get
            {
                return itemItem.iconPath;
            }
        }

        public uint goodsID
        {
            get { return csvData.ID; }
        }

        public override string ToString()
        {
            return itemItem.ToString() + csvData.ToString();
        }

        /// <summary>
        ///    浅拷贝
        /// </summary>
        /// <returns></returns>
        public override ItemInventoryBase Copy()
        {
            // The new stack is built from the looked-up row's ID and then given this stack's
            // amount.
            var item = new ItemShopVH(itemItem.itemID)
            {
                amountStack = this.amountStack
              
            };

            return item;
        }

        private ShopVHCsvData csvData
        {
            get
            {
                if (_csvData == null)
                {
                    _csvData = ShopVHCsv.instance.GetItem(_itemID);
                }

                return _csvData;
            }
        }

        private ItemVHCsvData itemItem
        {
            get
            {
                if (_itemItem == null)
                {
                    _itemItem = ItemVHCsv.instance.GetItem(_itemID);
                }

                return _itemItem;
            }
        }
    }
}
