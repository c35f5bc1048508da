/*
 * On each press, moves one shop item into the first empty bag cell, taking shop cells in the order
 * 0, 1, 2 and so on by their index.
 */
using UnityEngine;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 临时写一个 测试代码
    /// 从商店中拿东西，放入背包
    /// </summary>
    public class Buy2BagBtn : MonoBehaviour
    {
        // 从 0开始订，

        private uint tmpIndex = 0;

        public void BuyReco2Bag()
        {
            int idx = BagInventory.Instance.HasEmptyCell();

            if (idx != -1)
            {
                string msg;

                var item = BuyRecommand(out msg);
                        
                if (item == null)
                {
                    Debug.Log(msg);
                    
                    return;
                }
               // idx is a list position from HasEmptyCell, and PushItem uses it the same way to
               // pick the cell.
               BagInventory.Instance.PushItem((int)item.itemID, (int) item.amountStack, idx);
            }
            else
            {
                Debug.Log(" 没有空Cell了！");
            }
        }

        public ItemInventoryBase BuyRecommand(out string msg)
        {
            // tmpIndex advances on every call, even when the pop fails.
            return  ShopVHInventory.Instance.PopItem(tmpIndex++, out msg);
        }
    }
}
