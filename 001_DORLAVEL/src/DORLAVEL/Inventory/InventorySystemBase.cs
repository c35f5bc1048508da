/*
 * Base for the bag, tools, shop and item systems. It keeps an ordered list of cells, each with its
 * own index number, and offers lookup, push, pop and selection on them. Subclasses fill the cells
 * in Initial, which Start calls, and choose the item type through CreateItem. The static SwapCell
 * resolves a drag from one cell to another by trying, in order, a merge, a stack, a swap and a
 * plain move. Each of these is done as pops followed by pushes, so every step goes through the
 * owning systems' overrides and change events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

namespace DORLAVEL.Inventory
{
    public abstract class InventorySystemBase : ISystem
    {
        /// <summary>
        /// Raised by cells whenever their contents or selection change; the bag and tools systems
        /// save on it.
        /// </summary>
        public System.Action<ItemCellInventory> CellSelectEvent;   // cell中的东西变动 

        private List<ItemCellInventory> _cells = new List<ItemCellInventory>();

        // 格子中有数据，但是看不到 
        private uint _maxCellIndex = 0;

        [Tooltip("是否支持取消选择，点击已经选择就是取消选择")]
        public bool CanUnselect = true;

        /// <summary>
        /// Holds the index field, not the list position, of the selected cell; -1 means none.
        /// </summary>
        private int indexSelectCell;

        private const int unselectIndex = -1;

        public abstract void Initial();

        public abstract ItemInventoryBase CreateItem(int itemID, int num);

        public void Destroy()
        {
            
        }

        public void Start()
        {
            Initial();
        }

        public virtual void Create()
        {
        }

        public List<ItemCellInventory> cells
        {
            get { return _cells; }
        }

        /// <summary>
        /// Replaces the list wholesale and fires no change event, so nothing is saved by it.
        /// </summary>
        public void SetCells(List<ItemCellInventory> list)
        {
            _cells = list;
        }

        public bool HasCell(int cellIndex)
        {
            for (int i = 0; i < _cells.Count; i++)
            {
                if (_cells[i].index == cellIndex)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        ///   找个是否有空的格子
        /// </summary>
        /// <returns></returns>
        public int HasEmptyCell()
        {
            // Returns a list position, not a cell index field. A cell whose item has amount 0
            // counts as empty, and -1 means every cell is occupied.
            for (int i = 0; i < _cells.Count; i++)
            {
                if (_cells[i].IsEmpty())
                {
                    return i;
                }
            }

            return -1;
        }

        public virtual bool CanPush(ItemInventoryBase item, int cellIndex)
        {
            // A null item always fits; otherwise the check uses cellIndex as a list position.
            if (item == null)
            {
                return true;
            }

            return _cells[cellIndex].CanPushItem(item);
        }

        public virtual bool CanSwap(ItemInventoryBase item, uint cellIndex)
        {
            return true;
        }

        /// <summary>
        /// Linear search on each cell's own index field; returns null when no cell carries that
        /// number.
        /// </summary>
        public ItemCellInventory GetCellByIndex(int index)
        {
            for (int i = 0; i < _cells.Count; i++)
            {
                if (_cells[i].index == index)
                {
                    return _cells[i];
                }
            }

            return null;
        }

        public void PushCell(ItemCellInventory cell)
        {
            // Numbers cells in push order, e.g. the third cell pushed into a fresh system gets
            // index 2.
            cell.SetIndex(maxCellIndex);
            maxCellIndex++;
            _cells.Add(cell);
        }

        /// <summary>
        /// 设置给固定格子 cell中如果已经 由东西，先清空
        ///    add delete 
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="num"></param>
        /// <param name="cellIndex"></param>
        /// <returns></returns>
        public virtual bool PushItem(int itemID,int num,int cellIndex)
        {
            // CreateItem supplies the subclass's item type. cellIndex is a list position here, and
            // the cell's own PushItem then fills the cell, adds to a same-ID stack or rejects the
            // item.
            var item = CreateItem(itemID, num); 
            return cells[cellIndex].PushItem(item);
        }

        /// <summary>
        /// 从固定格子中获得物品
        ///  add  delete
        /// </summary>
        /// <param name="cellIndex"></param>
        /// <param name="msg"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        public virtual ItemInventoryBase PopItem(uint cellIndex, out string msg, uint amount = 1)
        {
            // The cell is found by its index field; the cell's PopItem supplies msg for every
            // other outcome.
            ItemCellInventory cell = GetCellByIndex((int)cellIndex);

            if (cell == null)
            {
                msg = " 找不到指定 cell=" + cellIndex;
                return null;
            }

            return cell.PopItem(out msg, amount);
        }

        /// <summary>
        /// 交换格子 ,避免拖到一半退出，只拖放操作的时候交换格子
        ///  add   delete
        /// </summary>
        /// <param name="sourceCell"></param>
        /// <param name="destinationCell"></param>
        public static bool SwapCell(ItemCellInventory sourceCell, ItemCellInventory destinationCell)
        {
            // 合成
            if (CanMerge(sourceCell, destinationCell))
            {
                string msg;
                
                ItemInventoryBase destinationItem = null;
                // 取物品
                if (destinationCell.item != null)
                {
                     // CanMerge guarantees both cells hold items here. Each is emptied by popping
                     // its whole stack, which leaves the cell's item at amount 0 rather than null.
                     destinationItem = destinationCell.invenSys.PopItem(destinationCell.index, out msg, destinationCell.item.amountStack);
                }

                
                // The source is popped through its own system, so a shop source is refilled by the
                // shop's PopItem override.
                var sourceItem = sourceCell.invenSys.PopItem(sourceCell.index, out msg, sourceCell.item.amountStack);

                if (sourceItem == null)
                {
                    Debug.LogError("源格子中的item 无法取出,但是目标格子的已经取出来了，这样就乱了，" + msg);
                    return false;
                }

                // 合成
                int itemID = 0;
                int num = 0;
                // MergeItem fills itemID and num from the two popped stacks, with the destination
                // passed first.
                MergeItemSys.Instance.MergeItem(ref itemID,
                    ref num, new MergeItemSys.MergeMaterials(destinationItem.itemID, destinationItem.amountStack)
                    , new MergeItemSys.MergeMaterials(sourceItem.itemID, sourceItem.amountStack));

                // 通过合成 再放进去
                destinationCell.invenSys.PushItem(itemID, num, (int)destinationCell.index);

                return true;
            }

            /// 堆叠
            if (CanStack(sourceCell, destinationCell))
            {
                string msg;
                
                ItemInventoryBase destinationItem = null;
                // 取物品
                if (destinationCell.item != null)
                {
                    // The destination stack is popped whole, then the source stack. Pushing the
                    // source into the emptied destination adds to its amount-0 item of the same
                    // ID, and re-pushing the destination stack adds again; e.g. destination 2 plus
                    // source 3 ends as 5, with the source cell at 0.
                    destinationItem = destinationCell.invenSys.PopItem(destinationCell.index, out msg, destinationCell.item.amountStack);
                }

                
                var sourceItem = sourceCell.invenSys.PopItem(sourceCell.index, out msg, sourceCell.item.amountStack);

                if (sourceItem == null)
                {
                    Debug.LogError("源格子中的item 无法取出,但是目标格子的已经取出来了，这样就乱了，" + msg);
                    return false;
                }

                // 合成
                destinationCell.invenSys.PushItem((int)sourceItem.itemID, (int)sourceItem.amountStack, (int)destinationCell.index);

                // 把取出的 destinationItem 再放回去
                if (destinationItem != null)
                {
                    destinationCell.invenSys.PushItem((int)destinationItem.itemID, (int)destinationItem.amountStack,
                       (int) destinationCell.index);
                }

                return true;
            }
            
            // 交换两个格子
            if (CanSwap(sourceCell, destinationCell))
            {
                string msg;

                // 取物品 ,取物品出结果为 null
                ItemInventoryBase destinationItem = null;
                if (destinationCell.item != null)
                {
                    // destinationItem stays null when the target cell is empty; then only the
                    // source moves, and the source cell is left at amount 0.
                    destinationItem = destinationCell.invenSys.PopItem(destinationCell.index, out msg, destinationCell.item.amountStack);
                }

                // 取物品  
                ItemInventoryBase sourceItem = sourceCell.invenSys.PopItem(sourceCell.index, out msg, sourceCell.item.amountStack);


                // 错误处理
                if (sourceItem == null)
                {
                    Debug.LogError("源格子中的item 无法取出,但是目标格子的已经取出来了，这样就乱了，" + msg);
                    return false;
                }

                // The source stack goes into the destination first. Because that cell's item is
                // now at amount 0, CanPushItem accepts a different ID as a replacement.
                if (!destinationCell.invenSys.PushItem((int)sourceItem.itemID, (int) (sourceItem.amountStack),
                    (int) destinationCell.index))
                {
                    Debug.LogError("无法填入内容");
                    return false;
                }

                Debug.Log(" 交换格子中的内容");

                if (destinationItem != null)
                {
                    // Then the old destination stack goes back into the source cell, whose item is
                    // now at amount 0.
                    if (!sourceCell.invenSys.PushItem((int)destinationItem.itemID, (int) destinationItem.amountStack,
                        (int) sourceCell.index))
                    {
                        Debug.LogError("无法填入内容");
                        return false;
                    }
                }

                return true;
            }

            // 直接放进去，只要能放进去就行，不是交换
            if (destinationCell.invenSys.CanPush(sourceCell.item, (int) destinationCell.index))
            {
                // Reached when merge, stack and swap all refuse, e.g. dragging out of the shop
                // into the bag. The destination's CanPush still decides, so a shop destination
                // receives nothing here.
                string msg;

                var sourceItem = sourceCell.invenSys.PopItem(sourceCell.index, out msg, sourceCell.item.amountStack);

                if (sourceItem == null)
                {
                    Debug.LogError("源格子中的item 无法取出,但是目标格子的已经取出来了，这样就乱了，" + msg);
                    return false;
                }

                if (!destinationCell.invenSys.PushItem((int)sourceItem.itemID, (int)(sourceItem.amountStack),
                    (int)destinationCell.index))
                {
                    Debug.LogError("无法填入内容");
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否可以合成，只有两个格子，大于两个格子的情况也可以实现，但要自己写，我目前没用到
        /// </summary>
        /// <param name="sourceCell"></param>
        /// <param name="destinationCell"></param>
        /// <returns></returns>
        static bool CanMerge(ItemCellInventory sourceCell, ItemCellInventory destinationCell)
        {
            // Only the destination system is asked; the shop answers false, so nothing merges into
            // a shop cell.
            if (!destinationCell.invenSys.CanSwap(sourceCell.item, destinationCell.index))
            {
                return false;
            }
            
            
            ItemInventoryBase sourceItem = sourceCell.item;
            ItemInventoryBase destinationItem = destinationCell.item;

            // 合成要求两个都有东西
            if (destinationItem == null || sourceItem == null)
            {
                return false;
            }

            // A cell whose item sits at amount 0 counts as empty for merging.
            if (destinationItem.amountStack <= 0 || sourceItem.amountStack <= 0)
            {
                return false;
            }

            // Destination materials go first, which makes the destination item's ID the reference
            // that MergeItemSys compares the source against.
            return MergeItemSys.Instance.CanMerge(new MergeItemSys.MergeMaterials(destinationItem.itemID, destinationItem.amountStack),
                new MergeItemSys.MergeMaterials(sourceItem.itemID, sourceItem.amountStack));
        }

        /// <summary>
        /// 两个格子的物品是否可以堆叠
        /// </summary>
        /// <param name="sourceCell"></param>
        /// <param name="destinationCell"></param>
        /// <returns></returns>
        static bool CanStack(ItemCellInventory sourceCell, ItemCellInventory destinationCell)
        {
            if (!destinationCell.invenSys.CanSwap(sourceCell.item, destinationCell.index))
            {
                return false;
            }
            
            ItemInventoryBase sourceItem = sourceCell.item;
            ItemInventoryBase destinationItem = destinationCell.item;


            // An empty destination is left to the swap or plain-move branches.
            if (destinationItem == null)
            {
                return false;
            }

            if (destinationItem.amountStack <= 0)
            {
                return false;
            }

            // id 不相同
            if (sourceItem.itemID != destinationItem.itemID)
            {
                return false;
            }

            // 超出最大堆叠数量
            if (destinationItem.stackMax < sourceItem.amountStack + destinationItem.amountStack)
            {
                // The combined stack may equal stackMax but not exceed it: with the default
                // maximum of 5, amounts 2 and 3 stack, but 3 and 3 do not.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 两个格子的交换，没啥限制
        /// </summary>
        /// <param name="sourceCell"></param>
        /// <param name="destinationCell"></param>
        static bool CanSwap(ItemCellInventory sourceCell, ItemCellInventory destinationCell)
        {
            // Both systems must accept the other cell's item, so a shop cell on either side blocks
            // a swap.
            return destinationCell.invenSys.CanSwap(sourceCell.item, destinationCell.index)
                   && sourceCell.invenSys.CanSwap(destinationCell.item, sourceCell.index);
        }

        public uint maxCellIndex
        {
            get { return _maxCellIndex; }

            set
            {
                // The setter only raises the value and ignores a smaller one, so indices handed
                // out by PushCell never repeat.
                if (value > _maxCellIndex)
                {
                    _maxCellIndex = value;
                }
            }
        }

        public void Select(ItemCellInventory cell)
        {
            // 已经选择
            if (CanUnselect && cell.IsSelect())
            {
                // With CanUnselect on, clicking the already selected cell clears the selection.
                indexSelectCell = unselectIndex;

                cell.SetSelected(false);
            }
            else
            {
                // 否则选择
                UnselectAll();

                // UnselectAll has already cleared the old cell, so at most one cell is selected.
                // With CanUnselect off, reselecting a cell clears it and sets it again, firing two
                // change events.
                indexSelectCell = (int) cell.index;

                cell.SetSelected(true);
            }
        }

        /// <summary>
        /// 取消选择
        /// </summary>
        public void UnselectAll()
        {
            // When nothing is selected, GetCellByIndex(-1) finds nothing because index fields are
            // unsigned, so this does nothing.
            ItemCellInventory lastCell = GetCellByIndex(indexSelectCell);

            if (lastCell != null)
            {
                lastCell.SetSelected(false);
            }

            indexSelectCell = unselectIndex;
        }
    }

}
