/*
 * A single slot in an inventory. It holds at most one item stack plus a selection flag, and
 * notifies its owning system's CellSelectEvent whenever the stack or the flag changes. Its index
 * number is saved to JSON along with the item, while the owning system is not and must be
 * reassigned after loading. A slot whose item has amount 0 is treated as empty, and a later push
 * of any ID replaces that item.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 主要是为了做异常处理，只有正确的物品，才会被放到背包界面上来
    /// 抽象背包的格子概念，getitem 时，无法保证 index的有序性
    ///       这个类是为了给外部使用的
    /// </summary>
    [Serializable]
    public class ItemCellInventory
    {
        [JsonIgnore]
        public InventorySystemBase invenSys;

        [UnityEngine.SerializeField]
        [Newtonsoft.Json.JsonProperty]
        private uint _index;

        public ItemInventoryBase item;
        /// <summary>
        /// Not serialized, so loaded cells start unselected.
        /// </summary>
        private bool isSelect = false;

        public uint index
        {
            get { return _index; }
        }

        public void SetIndex(uint index)
        {
            this._index = index;
        }

        public ItemCellInventory(InventorySystemBase invenSys)
        {
            this.invenSys = invenSys;
        }
        
        public bool IsEmpty()
        {
            if (item == null)
            {
                return true;
            }

            if (item.amountStack == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 
        ///  add   delete
        ///  外面只允许有一个，不然退出对象池的时候会卡死，因为没有return
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public ItemInventoryBase PopItem(out string msg, uint amount = 1)
        {
            if (amount == 0)
            {
                msg = "不能购买0件物品";

                return null;
            }

            if (item == null || item.amountStack < amount)
            {
                msg = "数量不足,当前量=" + (item == null ? 0 : item.amountStack) + " , 需要获取的量=" + amount;

                return null;
            }

            // The cell keeps its item object even when this reaches 0. For example, popping 2 from
            // a stack of 5 leaves 3 here and returns a copy holding 2.
            item.amountStack -= amount;

            // The event fires before the copy is built, so listeners already see the reduced
            // amount.
            invenSys.CellSelectEvent?.Invoke(this);

            msg = "获取成功";

            ItemInventoryBase newItem = item.Copy();
            newItem.amountStack = amount;
            return newItem;
        }

        /// <summary>
        /// 给任何格子放东西
        /// </summary>
        /// <param name="newItem"></param>
        public bool PushItem(ItemInventoryBase newItem)
        {
            if (!CanPushItem(newItem))
            {
                Debug.LogError("cell 中还有不同类型东西的情况下，不应该直接填充");
                return false;
            }

            if (item == null)
            {
                item = newItem;
            }
            else if (item.itemID == newItem.itemID)
            {
                // Same-ID stacks add up with no stackMax check; limits are enforced by callers
                // such as CanStack.
                item.amountStack += newItem.amountStack;
            }
            else
            {
                // Reached only when the current item is at amount 0, because CanPushItem rejects a
                // different ID otherwise.
                item = newItem;
            }

            invenSys.CellSelectEvent?.Invoke(this);

            return true;
        }

        /// <summary>
        /// 校验是否可以填充，合并同类项
        ///  add
        /// </summary>
        /// <param name="newItem"></param>
        /// <returns></returns>
        public bool CanPushItem(ItemInventoryBase newItem)
        {
            if (item == null)
            {
                return true;
            }

            // A different ID is blocked only while the current stack is non-empty.
            if (newItem.itemID != item.itemID && item.amountStack != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 选择状态
        /// </summary>
        /// <param name="isSelect"></param>
        public void SetSelected(bool isSelect)
        {
            // Only a real change fires the event, so repeated calls with the same value trigger no
            // saves.
            if (this.isSelect != isSelect)
            {
                this.isSelect = isSelect;

                invenSys.CellSelectEvent?.Invoke(this);
            }
        }

        public bool IsSelect()
        {
            return isSelect;
        }
    }
}
