/*
 * Lists the units currently on the field as pooled rows and keeps both the row selection and the
 * Unity editor selection in step with clicks. Refresh rebuilds every row from FieldManager's unit
 * list whenever the panel is enabled. Battle events add a row when a unit enters and remove rows
 * after one exits, for as long as the panel exists. Rows are borrowed from vhPool and handed back
 * through ReturnGO instead of being destroyed. Clicking a row changes the selection and mirrors it
 * onto the editor selection through AutoSelectUnit, with Left Control for multi-select.
 */
using System.Collections.Generic;
using DORLAVEL;
using UnityEngine;

namespace GS2.UI
{
    public class SceneListPanel : MonoBehaviour
    {
        public ShooterEditPanel editPanel;

        public Transform itemPivot;
        public List<SceneUnitItem> unitItems = new List<SceneUnitItem>();
        List<SceneUnitItem> selectItems = new List<SceneUnitItem>();

        public vhPool pool;

        void Awake()
        {
            // Subscribed in Awake and removed in OnDestroy, so rows keep updating while the panel
            // is disabled, and events stop reaching the panel once it is destroyed.
            BattleEventCenter.OnUnitEnter += AddItem;
            BattleEventCenter.AfterUnitExit += DeleteItem;
        }

        void OnDestroy()
        {
            BattleEventCenter.OnUnitEnter -= AddItem;
            BattleEventCenter.AfterUnitExit -= DeleteItem;
        }

        private void OnEnable()
        {
            Refresh();
        }

        public void Refresh()
        {
            ClearList();
            var units = FieldManager.Instance.units;
            {
                for (int i = 0; i < units.Count; i++)
                {
                    // Each unit gets a borrowed row, set up the same way AddItem does it.
                    var item = pool.Borrow<SceneUnitItem>();
                    var go = item.gameObject;
                    go.SetActive(true);

                    go.transform.SetParent(itemPivot);

                    item.Initial(this);
                    unitItems.Add(item);

                    item.SetCD(units[i]);
                }
            } //刷新当前UNIT
        }

        private void ClearList()
        {
            selectItems.Clear();
            for (int i = unitItems.Count - 1; i >= 0; i--)
            {
                // Rows go back to the pool instead of being destroyed, and ReturnGO also clears
                // their highlight.
                unitItems[i].ReturnGO();
            }

            unitItems.Clear();
        }

        void AddItem(Unit unit)
        {
            var item = pool.Borrow<SceneUnitItem>();
            var go = item.gameObject;
            go.SetActive(true);

            go.transform.SetParent(itemPivot);

            item.Initial(this);
            unitItems.Add(item);

            item.SetCD(unit);
        }

        void DeleteItem(Unit unit)
        {
            for (int i = unitItems.Count - 1; i >= 0; i--)
            {
                // Matches by unitID rather than by reference; the loop runs backwards so RemoveAt
                // skips no rows, and every row with that ID is removed.
                if (unitItems[i].Unit.unitID == unit.unitID)
                {
                    selectItems.Remove(unitItems[i]);
                    unitItems[i].ReturnGO();

                    unitItems.RemoveAt(i);
                }
            }
        }

        public void ClickUnitPanel(SceneUnitItem unitItem)
        {
            ClickSelect(unitItem);
        }

        /// <summary>
        /// Matches by reference, unlike DeleteItem, and returns null when no row holds the unit.
        /// </summary>
        public SceneUnitItem GetItem(Unit unit)
        {
            for (int i = 0; i < unitItems.Count; i++)
            {
                if (unitItems[i].Unit == unit)
                {
                    return unitItems[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="unitItem"></param>
        public void ClickSelect(SceneUnitItem unitItem)
        {
            // Ctrl toggles both the row highlight and the unit's editor selection; a plain click
            // clears both and selects only this unit.
            if (Input.GetKey(KeyCode.LeftControl))
            {
                if (selectItems.Contains(unitItem))
                {
                    selectItems.Remove(unitItem);
                    unitItem.SetSeletct(false);
                    AutoSelectUnit.SelectUnityEditorDel(unitItem.Unit.gameObject);
                }
                else
                {
                    selectItems.Add(unitItem);
                    unitItem.SetSeletct(true);
                    AutoSelectUnit.SelectUnityEditorAdd(unitItem.Unit.gameObject);
                }
            }
            else
            {
                ClearSelect();
                selectItems.Add(unitItem);
                unitItem.SetSeletct(true);
                AutoSelectUnit.ClearUnityEditorSelect();
                AutoSelectUnit.SelectUnityEditor(unitItem.Unit.gameObject);
            }
        }

        void ClearSelect()
        {
            for (int i = 0; i < selectItems.Count; i++)
            {
                selectItems[i].SetSeletct(false);
            }

            selectItems.Clear();
        }

        void UnityEditorSelect()
        {
        }


        public void CreateUnitConfigData()
        {
            Debug.Log("创建一把 新枪");
        }

        public void DeleteUnitConfigData()
        {
        }

        public void DuplicateUnitConfigData()
        {
            Debug.Log("复制一把新枪");
        }

        /// <summary>
        /// Returns the row to the pool without touching the unit or the editor selection.
        /// </summary>
        public void DeleteItem(SceneUnitItem item)
        {
            if (selectItems.Contains(item))
            {
                selectItems.Remove(item);
            }

            unitItems.Remove(item);
            item.ReturnGO();
        }
    }
}
