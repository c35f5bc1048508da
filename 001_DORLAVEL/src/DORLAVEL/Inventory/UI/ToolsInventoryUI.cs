/*
 * Tool bar view whose GetInvenSys supplies ToolsInventory's shared instance, and which refreshes
 * once on Start.
 */
using UnityEngine;

namespace DORLAVEL.Inventory.UI
{
    /// <summary>
    ///  工具栏界面
    /// </summary>
    public class ToolsInventoryUI : InventoryUIBase
    {
        private void Start()
        {
            Refresh();
        }

        public override InventorySystemBase GetInvenSys()
        {
            return ToolsInventory.Instance;
        }
    }
}
