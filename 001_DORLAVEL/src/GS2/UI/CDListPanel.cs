/*
 * Builds and manages an editor list of the unit config entries held by the ConfigDataManager
 * singleton. Whenever the panel is enabled or an edit runs, Refresh destroys the old rows, removes
 * every non-unit entry from the manager's collection, and clones a hidden template row for each
 * remaining UnitConfigData. Rows call back into OpenCDInfoPanel, which updates the selection,
 * raises a selection event and opens a context menu whose items create, duplicate or delete
 * entries through ConfigDataManager. The selection lives in a private list, supports Ctrl
 * multi-select, and is emptied whenever the rows are rebuilt.
 */
using QFramework;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GS2.UI
{
    public class CDListPanel : MonoBehaviour
    {
        /// <summary>
        /// Template row: it stays inactive, and every real row is a copy placed under the same
        /// parent.
        /// </summary>
        public CDItem demo;
        public List<CDItem> cdItems = new List<CDItem>();
        List<CDItem> selectCDs = new List<CDItem>();

        public void Refresh()
        {
            if (demo == null)
            {
                Debug.LogError("找不到 cdItem 的demo");
                return;
            }

            // Hides the template so only the clones appear in the list.
            demo.gameObject.SetActive(false);
            ClearList();
            // Removes non-unit entries from the shared manager itself, not just from this view.
            TestPurificationCDManager();
            {
                foreach (var cd in SingleBase<ConfigDataManager>.Instance.cds)
                {
                    if (CanFilterType(cd.Value))
                    {
                        var go = GameObject.Instantiate(demo.gameObject);

                        go.SetActive(true);
                        go.transform.SetParent(demo.transform.parent);

                        // Clones start at local zero with the template's scale so they match it.
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = demo.transform.localScale;

                        var item = go.GetComponent<CDItem>();
                        // Sets the back-reference before the entry is assigned, so the row can
                        // forward clicks to this panel.
                        item.Initial(this);
                        cdItems.Add(item);

                        item.SetCD(cd.Value);
                    }
                }
            }
        }

        private void ClearList()
        {
            selectCDs.Clear();
            // DestroyImmediate removes the old rows in the same frame, so the clones made by
            // Refresh never appear beside them.
            for (int i = cdItems.Count - 1; i >= 0; i--)
            {
                cdItems[i].gameObject.SetActive(false);
                GameObject.DestroyImmediate(cdItems[i].gameObject);
            }

            cdItems.Clear();
        }

        private void OnEnable()
        {
            Refresh();
        }

        private void OnDisable()
        {
        }

        private bool CanFilterType(BaseConfigData cd)
        {
            // Only UnitConfigData entries pass; every other config type is filtered out.
            if (!(cd is UnitConfigData)) return false;
            return true;
        }

        public void OpenCDInfoPanel(CDItem cdItem)
        {
            ClickSelect(cdItem);
            // Subscribers to GameCDSelectCD receive the clicked entry; the null check skips the
            // call when no one is subscribed.
            GS2EditorEventCenter.GameCDSelectCD?.Invoke(cdItem.CD);
            OpenContextMenu();
        }

        public void TestPurificationCDManager()
        {
            // Keys are collected first and removed afterwards, so the collection is not changed
            // while the foreach walks it.
            List<string> removeIDs = new List<string>();
            foreach (var cd in SingleBase<ConfigDataManager>.Instance.cds)
            {
                if (CanFilterType(cd.Value))
                {
                }
                else
                {
                    removeIDs.Add(cd.Key);
                }
            }

            for (int i = 0; i < removeIDs.Count; i++)
            {
                SingleBase<ConfigDataManager>.Instance.cds.Remove(removeIDs[i]);
            }

            removeIDs.Clear();
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="cdItem"></param>
        public void ClickSelect(CDItem cdItem)
        {
            // With Left Control held, a click toggles the row in or out of the selection;
            // otherwise the selection is replaced by this one row. For example, Ctrl-clicking A
            // and then B selects both, and a plain click on C then leaves only C.
            if (Input.GetKey(KeyCode.LeftControl))
            {
                if (selectCDs.Contains(cdItem))
                {
                    selectCDs.Remove(cdItem);
                    cdItem.SetSeletct(false);
                }
                else
                {
                    selectCDs.Add(cdItem);
                    cdItem.SetSeletct(true);
                }
            }
            else
            {
                ClearSelect();
                selectCDs.Add(cdItem);
                cdItem.SetSeletct(true);
            }
        }

        void ClearSelect()
        {
            for (int i = 0; i < selectCDs.Count; i++)
            {
                selectCDs[i].SetSeletct(false);
            }

            selectCDs.Clear();
        }

        public void CreateUnitConfigData()
        {
            ConfigDataManager.CreateUnitConfigData(typeof(UnitConfigData));
            // Rebuilds the rows so the new entry appears; this also clears the selection.
            Refresh();
        }

        public void DeleteUnitConfigData()
        {
            // Walks backwards because DeleteItem removes each row from selectCDs, which would skip
            // rows if the loop went forwards.
            for (int i = selectCDs.Count - 1; i >= 0; i--)
            {
                ConfigDataManager.DeleteUnitConfigData(selectCDs[i].CD);
                DeleteItem(selectCDs[i]);
            }
        }

        public void DuplicateUnitConfigData()
        {
            Debug.Log("复制一把新枪");
            // Duplicates every selected entry before one Refresh rebuilds the rows, which also
            // clears the selection.
            for (int i = selectCDs.Count - 1; i >= 0; i--)
            {
                ConfigDataManager.DuplicateUnitConfigData(selectCDs[i].CD);
            }

            Refresh();
        }

        public void DeleteItem(CDItem item)
        {
            if (selectCDs.Contains(item))
            {
                selectCDs.Remove(item);
            }

            cdItems.Remove(item);
            // Unlike ClearList, this uses the deferred Destroy, so the row object is removed later
            // in the frame.
            GameObject.Destroy(item.gameObject);
        }

        public void OpenContextMenu()
        {
            var create = new Battlehub.UIControls.MenuControl.MenuItemInfo
            {
                Path = "CreateNew"
            };
            create.Action = new Battlehub.UIControls.MenuControl.MenuItemEvent();
            create.Action.AddListener((args) =>
            {
                Debug.Log("CreateNew ");
                CreateUnitConfigData();
            });
            var delete = new Battlehub.UIControls.MenuControl.MenuItemInfo
            {
                Path = "Delete"
            };
            delete.Action = new Battlehub.UIControls.MenuControl.MenuItemEvent();
            delete.Action.AddListener((args) =>
            {
                Debug.Log("Delete ");
                DeleteUnitConfigData();
            });
            var duplicate = new Battlehub.UIControls.MenuControl.MenuItemInfo
            {
                Path = "DuplicateUnit"
            };
            duplicate.Action = new Battlehub.UIControls.MenuControl.MenuItemEvent();
            duplicate.Action.AddListener((args) =>
            {
                Debug.Log("cmdDuplicate ");
                DuplicateUnitConfigData();
            });

            var cmd = new Battlehub.UIControls.MenuControl.MenuItemInfo
            {
                Path = "OpenInfo",
            };
            cmd.Validate = new Battlehub.UIControls.MenuControl.MenuItemValidationEvent();
            cmd.Action = new Battlehub.UIControls.MenuControl.MenuItemEvent();
            // Its validator always sets IsValid to false, so OpenInfo always reports itself
            // invalid.
            cmd.Validate.AddListener(args => { args.IsValid = false; });
            cmd.Action.AddListener((args) => { Debug.Log("Run My Command2"); });
            // Looks up the menu service through IOC each time and passes the items in the order
            // create, duplicate, OpenInfo, delete.
            Battlehub.RTCommon.IOC.Resolve<Battlehub.RTEditor.IContextMenu>().Open(new[] { create, duplicate, cmd, delete });
        }
    }
}
