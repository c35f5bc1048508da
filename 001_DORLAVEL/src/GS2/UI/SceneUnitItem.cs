/*
 * A pooled list row that shows one field unit's name and forwards clicks to its SceneListPanel.
 * Initial must run first: it stores the panel and the vhPoolGo component that ReturnGO uses to
 * give the row back to the pool. The select button goes through the panel's selection logic. The
 * delete button calls the unit's own ReturnGo rather than returning the row.
 */
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using DORLAVEL;

namespace GS2.UI
{
    public class SceneUnitItem : MonoBehaviour
    {
        private SceneListPanel panelList;
        private Unit _unit;
        public Unit Unit => _unit;

        public Image img;
        public Text nameText;
        public GameObject selectGO;
        bool isSelect;
        private vhPoolGo poolGo;

        public void Initial(SceneListPanel panelList)
        {
            this.panelList = panelList;
            // Caches the pool component here, so ReturnGO depends on Initial having been called.
            poolGo = GetComponent<vhPoolGo>();
        }

        public void SetCD(Unit unit)
        {
            _unit = unit;
            Refresh();
        }

        public void Refresh()
        {
            if (_unit == null) return;
            nameText.text = _unit.unitPName;
        }

        public void OnSelectBtnClick()
        {
            panelList.ClickUnitPanel(this);
        }

        public void SetSeletct(bool select)
        {
            isSelect = select;
            if (isSelect)
                selectGO.SetActive(true);
            else
                selectGO.SetActive(false);
        }

        public void OnDelBtnClick()
        {
            _unit.ReturnGo();
        }

        public void ReturnGO()
        {
            // Clears the highlight first so a reused row does not come back selected.
            SetSeletct(false);
            poolGo.ReturnGo();
        }
    }
}
