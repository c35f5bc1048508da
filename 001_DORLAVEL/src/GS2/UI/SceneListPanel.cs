using System.Collections.Generic;
using DORLAVEL;
using UnityEngine;

namespace GS2.UI
{
    /// <summary>
    /// Lists units in FieldManager as pooled rows and mirrors the selection into the Unity editor
    /// selection.
    /// </summary>
    public class SceneListPanel : MonoBehaviour
    {
        public ShooterEditPanel editPanel;

        public Transform itemPivot;
        public List<SceneUnitItem> unitItems = new List<SceneUnitItem>();
        List<SceneUnitItem> selectCDs = new List<SceneUnitItem>();

        public vhPool pool;

        void Awake()
        {
            // Subscribed for the whole lifetime, not only while enabled; OnDestroy removes the
            // handlers from the static events.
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
            // Every row goes back to the pool before rows for the current units are borrowed
            // again.
            ClearList();
            var units = FieldManager.Instance.units;
            {
                for (int i = 0; i < units.Count; i++)
                {
                    // Each row comes from the pool; Initial caches its pool handle, which ReturnGO
                    // needs.
                    var item = pool.Borrow<SceneUnitItem>();
                    var go = item.gameObject;
                    go.SetActive(true);

                    go.transform.SetParent(itemPivot);

                    item.Initial(this);
                    unitItems.Add(item);

                    var _unit = units[i];
                    item.SetCD(_unit);
                }
            } //刷新当前UNIT
        }

        private void ClearList()
        {
            // Selection is dropped together with the rows.
            selectCDs.Clear();
            for (int i = unitItems.Count - 1; i >= 0; i--)
            {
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
                // Matches by unitID and walks backwards, so all matching rows are removed without
                // skipping.
                if (unitItems[i].Unit.unitID == unit.unitID)
                {
                    selectCDs.Remove(unitItems[i]);
                    unitItems[i].ReturnGO();

                    unitItems.RemoveAt(i);
                }
            }
        }

        public void ClickUnitPanel(SceneUnitItem cdItem)
        {
            ClickSelect(cdItem);
        }

        public SceneUnitItem GetItem(Unit unit)
        {
            for (int i = 0; i < unitItems.Count; i++)
            {
                // Matches by reference, not by unitID.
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
        /// <param name="cdItem"></param>
        public void ClickSelect(SceneUnitItem cdItem)
        {
            // Ctrl toggles both the row and the editor selection; a plain click clears both and
            // selects only this unit.
            if (Input.GetKey(KeyCode.LeftControl))
            {
                if (selectCDs.Contains(cdItem))
                {
                    selectCDs.Remove(cdItem);
                    cdItem.SetSeletct(false);
                    AutoSelectUnit.SelectUnityEditorDel(cdItem.Unit.gameObject);
                }
                else
                {
                    selectCDs.Add(cdItem);
                    cdItem.SetSeletct(true);
                    AutoSelectUnit.SelectUnityEditorAdd(cdItem.Unit.gameObject);
                }
            }
            else
            {
                ClearSelect();
                selectCDs.Add(cdItem);
                cdItem.SetSeletct(true);
                AutoSelectUnit.ClearUnityEditorSelect();
                AutoSelectUnit.SelectUnityEditor(cdItem.Unit.gameObject);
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

        public void DeleteItem(SceneUnitItem item)
        {
            if (selectCDs.Contains(item))
            {
                selectCDs.Remove(item);
            }

            unitItems.Remove(item);
            // The row returns to the pool rather than being destroyed.
            item.ReturnGO();
        }
    }
}
