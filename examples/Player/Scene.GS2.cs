/*
 * Builds the GS2 editor panels into the scene and extends the host's commands with `key` and
 * `menu`, along with the output of `show`. BuildGS2 empties the config list and the editor
 * selection and registers one plain context menu with IOC, where the panels can resolve it. It
 * then creates the field manager and two list panels whose row templates are inactive rows made by
 * Row. GS2Command sets handled only for the two words it knows and leaves every other word for the
 * host to report as unknown. ShowGS2 prints the open menu, the field's units and the selection.
 */
using System;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using DORLAVEL;
using GS2.UI;
using QFramework;
using UnityEditor;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// The GS2 editor panels of the scene (unit config list, scene unit list, the field), the
    /// context menu, and the commands `key` and `menu`.
    /// </summary>
    public static partial class PlayerHost
    {
        /// <summary>
        /// Shared by BuildGS2, GS2Command and ShowGS2, and each scene build replaces it with a
        /// fresh menu that has no open entries.
        /// </summary>
        static PlainContextMenu contextMenu;

        static partial void BuildGS2()
        {
            // A fresh start: no configs, nothing selected.
            SingleBase<ConfigDataManager>.Instance.cds.Clear();
            // Selection is static, so without this reset objects selected in an earlier scene
            // build would still be listed.
            Selection.objects = new UnityEngine.Object[0];
            contextMenu = new PlainContextMenu();
            // Registered under the interface type, so whoever resolves IContextMenu gets this same
            // instance, and a later registration replaces it.
            IOC.Register<IContextMenu>(contextMenu);

            new GameObject("FieldManager").AddComponent<FieldManager>();

            var cdPanel = new GameObject("CDListPanel");
            // The demo row sits inactive under CDRows and is handed to CDListPanel through its
            // demo field.
            GameObject demo = Row("CDItem", Child("CDRows", cdPanel.transform));
            var cdItem = demo.AddComponent<CDItem>();
            cdItem.nameText = demo.GetComponent<Text>();
            cdItem.img = demo.GetComponent<Image>();
            // GetChild(0) is the "Selected" child that Row creates, so the selection marker points
            // at it.
            cdItem.selectGO = demo.transform.GetChild(0).gameObject;
            cdPanel.AddComponent<CDListPanel>().demo = cdItem;

            var scenePanel = new GameObject("SceneListPanel");
            Transform pivot = Child("UnitRows", scenePanel.transform);
            // Unit rows come from this pool, and its template carries SceneUnitItem and vhPoolGo,
            // while itemPivot is the separate UnitRows transform.
            var pool = Child("UnitRowPool", scenePanel.transform).gameObject.AddComponent<vhPool>();
            pool.template = Row("UnitRow", pool.transform);
            var unitItem = pool.template.AddComponent<SceneUnitItem>();
            unitItem.nameText = pool.template.GetComponent<Text>();
            unitItem.img = pool.template.GetComponent<Image>();
            unitItem.selectGO = pool.template.transform.GetChild(0).gameObject;
            pool.template.AddComponent<vhPoolGo>();
            var sceneList = scenePanel.AddComponent<SceneListPanel>();
            sceneList.pool = pool;
            sceneList.itemPivot = pivot;
        }

        static Transform Child(string name, Transform parent)
        {
            var go = new GameObject(name);
            // Passing false keeps the new object's local position, rotation and scale as they are
            // instead of preserving its world placement.
            go.transform.SetParent(parent, false);
            return go.transform;
        }

        /// <summary>An inactive row: its name text, icon and a "Selected" child shown when selected.</summary>
        static GameObject Row(string name, Transform parent)
        {
            GameObject row = Child(name, parent).gameObject;
            row.AddComponent<Image>();
            row.AddComponent<Text>();
            GameObject selected = Child("Selected", row.transform).gameObject;
            selected.AddComponent<Text>().text = "[selected]";
            // The marker and the row both start inactive, so Find and show skip the row until
            // something activates it.
            selected.SetActive(false);
            row.SetActive(false);
            return row;
        }

        static partial void GS2Command(string[] words, ref bool handled)
        {
            switch (words[0])
            {
                case "key":
                    // The key name must match a KeyCode member exactly, as in `key Space down`.
                    // Any third word other than "down" releases the key, and an unknown name
                    // throws.
                    Input.SetKey(Enum.Parse<KeyCode>(words[1]), words[2] == "down");
                    handled = true;
                    break;
                case "menu":
                    // Click returns false when no menu is open, when no entry has that path, or
                    // when the entry is not valid. The menu closes only on a successful click.
                    if (!contextMenu.Click(words[1]))
                    {
                        Console.WriteLine("no valid open menu entry " + words[1]);
                    }

                    handled = true;
                    break;
            }
        }

        static partial void ShowGS2()
        {
            // Items is null while no menu is open, so the menu line appears only while one is
            // open.
            if (contextMenu.Items != null)
            {
                Console.WriteLine("menu: " + string.Join(", ", Array.ConvertAll(contextMenu.Items,
                    item => item.Path + (PlainContextMenu.IsValid(item) ? "" : " (not valid)"))));
            }

            // Each unit is printed as its unitPName, then " #" and its unitID, then " at " and its
            // position.
            Console.WriteLine("field: " + string.Join(", ", FieldManager.Instance.units.ConvertAll(u => u.unitPName + " #" + u.unitID + " at " + u.transform.position)));
            Console.WriteLine("editor selection: " + string.Join(", ", Array.ConvertAll(Selection.objects, o => o.name)));
        }
    }
}
