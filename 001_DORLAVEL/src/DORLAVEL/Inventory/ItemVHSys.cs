/*
 * Holds one ItemItemVH per row of the item table, which its constructor loads under the file name
 * Item. Initial rebuilds that list, and GetItem finds an entry by ID with a linear scan. It has no
 * cells to fill, so CreateItem throws and any PushItem on it fails that way.
 */
using System;
using System.Collections.Generic;

namespace DORLAVEL.Inventory
{
    public class ItemVHSys: InventorySystemBase
    {
        private const string ItemCsvFileName = "Item";

        public static ItemVHSys Instance;
        
        protected List<ItemItemVH> items = new List<ItemItemVH>();

        public ItemVHSys()
        {
            Instance = this;
            CsvConfigDataManager.Instance.loadLocalCsvFile(ItemCsvFileName, typeof(ItemVHCsv));
        }

        public override void Initial()
        {
            items.Clear();

            var list = ItemVHCsv.instance.GetShopDataList();
            
            if (list == null)
            {
                // Leaves the list empty when the table returns no rows.
                return;
            }
            
            for (int i = 0; i < list.Count; i++)
            {
                var item =new ItemItemVH(list[i]);
                
                items.Add(item);
            }
        }

        public ItemItemVH GetItem(uint itemID)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].itemID == itemID)
                {
                    return items[i];
                }
            }

            return null;
        }

        public override ItemInventoryBase CreateItem(int itemID, int num)
        {
            throw new NotSupportedException();
        }
    }
}
