/*
 * Shop whose cells are built from the shop table, one cell per row, each holding a single unit of
 * that row's item. Taking from a cell puts the same amount straight back. The shop refuses pushes,
 * swaps and drops, so the generic drag logic can pull from the shop but cannot put anything into
 * it.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    /// <summary>
    ///   商店系统
    /// </summary>
    public class ShopVHInventory : InventorySystemBase
    {
        public const string ShopVHCsvName = "ShopVH";

        public static ShopVHInventory Instance;
       

        public ShopVHInventory()
        {
            Instance = this;
            CsvConfigDataManager.Instance.loadLocalCsvFile(ShopVHCsvName, typeof(ShopVHCsv));
        }

        public override void Initial()
        {
            // 从csv中取出数据
            foreach (var csvData in ShopVHCsv.instance) 
            {
                // cell
                var cell = new ItemCellInventory(this);
                PushCell(cell);
                
                //同时把 物品也放入其中
                var item=new ItemShopVH(ItemVHCsv.instance.GetItem(csvData.ItemId).itemID);

                // Assigned directly rather than pushed, so no change event fires during setup.
                cell.item = item;
                
                Debug.Log(item.ToString());
            }

        
        }

        public override ItemInventoryBase CreateItem(int itemID, int num)
        {
            var item = new ItemShopVH((uint)itemID)
            {
                amountStack = (uint)num
            };
            
            return item;
        }

        public override ItemInventoryBase PopItem(uint cellIndex, out string msg, uint amount = 1)
        {
            var item= base.PopItem(cellIndex, out msg, amount);

            // A failed pop is passed straight through. Otherwise the taken amount is pushed back
            // through the base PushItem, which bypasses this class's refusing override; e.g.
            // popping the single unit drops the cell to 0, and the push restores 1.
            if (item == null)
            {
                return null;
            }
           
            // 把物品补上去
            base.PushItem((int)item.itemID,(int)item.amountStack,(int)cellIndex);
            
            return item;
        }

        public override bool PushItem(int itemID, int num, int cellIndex)
        {
            // 不让他自己 填充东西
            Debug.Log("商店 不允许 自己填获");
            return false;
        }

        public override bool CanSwap(ItemInventoryBase item, uint cellIndex)
        {
            return false;
        }

        public override bool CanPush(ItemInventoryBase item, int cellIndex)
        {
            return false;
        }
    }
}
