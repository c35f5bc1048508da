/*
 * Draws the inventory's cells onto the slot array by index, each slot refreshed with its cell's
 * item or hidden.
 */
using UnityEngine;

namespace DORLAVEL.Inventory.UI
{
    /// <summary>
    /// 背包界面基类：每个格子一个 ItemUIBase
    /// </summary>
    public abstract class InventoryUIBase : MonoBehaviour
    {
        public ItemUIBase[] itemUIs;

        public abstract InventorySystemBase GetInvenSys();

        public void Refresh()
        {
            var cells = GetInvenSys().cells;

            for (int i = 0; i < itemUIs.Length; i++)
            {
                // Slots past the last cell or over empty cells hide; with 5 slots and 3 cells,
                // slots 3 and 4 hide.
                if (i < cells.Count && cells[i].item != null)
                {
                    itemUIs[i].Refresh(cells[i].item);
                }
                else
                {
                    itemUIs[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
