using DORLAVEL;
using DORLAVEL.Inventory;
using DORLAVEL.Inventory.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// The inventory's view of the scene: the main camera, the UI2D root (a screen-space overlay
    /// canvas, so no UI camera) with its tip root, the tool bar view, and the FlyText prefab.
    /// </summary>
    public static partial class PlayerHost
    {
        static partial void BuildInventoryView()
        {
            // A UI object: a RectTransform under its parent.
            GameObject UIChild(string name, Transform parent)
            {
                var go = new GameObject(name);
                go.AddComponent<RectTransform>();
                go.transform.SetParent(parent, false);
                return go;
            }

            new GameObject("Main Camera").AddComponent<Camera>();

            // The overlay canvas sits at the screen's centre, one unit a pixel.
            GameObject canvas = UIChild("UI2D", null);
            canvas.transform.localPosition = new Vector3(960, 540, 0);
            var ui2D = canvas.AddComponent<UI2D>();
            ui2D.tipRoot = UIChild("TipRoot", canvas.transform).transform;

            GameObject toolBar = UIChild("ToolsInventoryUI", canvas.transform);
            toolBar.transform.localPosition = new Vector3(0, -480, 0);
            var toolsUI = toolBar.AddComponent<ToolsInventoryUI>();
            toolsUI.itemUIs = new ItemUIBase[ToolsInventory.cellMax];
            for (int i = 0; i < toolsUI.itemUIs.Length; i++)
            {
                string cellName = "Tool" + (i + 1);
                GameObject cell = UIChild(cellName, toolBar.transform);
                cell.transform.localPosition = new Vector3(-150 + 100 * i, 0, 0);
                var itemUI = cell.AddComponent<ItemUIBase>();
                itemUI.icon = UIChild(cellName + "Icon", cell.transform).AddComponent<Image>();
                itemUI.nameText = UIChild(cellName + "Name", cell.transform).AddComponent<TextMeshProUGUI>();
                itemUI.stackText = UIChild(cellName + "Stack", cell.transform).AddComponent<TextMeshProUGUI>();
                itemUI.describeText = UIChild(cellName + "Describe", cell.transform).AddComponent<TextMeshProUGUI>();
                toolsUI.itemUIs[i] = itemUI;
            }

            // Resources/FlyText: the manager and its pool of fly texts; the pool's template is an
            // inactive child.
            GameObject flyText = UIChild("FlyText", null);
            var manager = flyText.AddComponent<FlyTextManager>();
            manager.pool = flyText.AddComponent<vhPool>();
            GameObject item = UIChild("FlyTextItem", flyText.transform);
            var flyItem = item.AddComponent<FlyTextItem>();
            flyItem.text = item.AddComponent<Text>();
            flyItem.outline = item.AddComponent<Outline>();
            item.AddComponent<vhPoolGo>();
            item.SetActive(false);
            manager.pool.template = item;
            Resources.Register("FlyText", flyText);
        }
    }
}
