/*
 * A list row that shows one config data entry and passes clicks back to its owning CDListPanel.
 * The panel must call Initial before any click, because OpenCDInfoPanel forwards through the
 * stored panel. Refresh shows the unit name for UnitConfigData entries and the general name for
 * any other entry. Selection toggles a highlight object, and CreateUnit spawns the entry through
 * GS2System.
 */
using System;
using QFramework;
using UnityEngine;
using UnityEngine.UI;
using DORLAVEL;

namespace GS2.UI
{
    public class CDItem : MonoBehaviour
    {
        private CDListPanel panelList;
        private BaseConfigData _cd;
        public BaseConfigData CD => _cd;
        public Image img;
        public Text nameText;
        public GameObject selectGO;
        bool isSelect;

        public void Initial(CDListPanel panelList)
        {
            this.panelList = panelList;
        }

        public void SetCD(BaseConfigData cd)
        {
            _cd = cd;
            Refresh();
        }

        public void Refresh()
        {
            // Nothing is shown until SetCD supplies an entry.
            if (_cd == null) return;
            if (_cd is UnitConfigData)
                nameText.text = (_cd as UnitConfigData).uName;
            else
                nameText.text = _cd.pName;
        }

        public void OpenCDInfoPanel()
        {
            panelList.OpenCDInfoPanel(this);
        }

        public void SetSeletct(bool select)
        {
            isSelect = select;
            if (isSelect)
                selectGO.SetActive(true);
            else
                selectGO.SetActive(false);
        }

        public void CreateUnit()
        {
            // Does nothing until GS2System reports that it is initialised.
            if (!GS2System.IsInitial()) return;
            // The callback moves the spawned object's Unit to world position (0, 0, 10).
            Action<GameObject> action = (go) => { go.GetComponent<Unit>().transform.position = new Vector3(0, 0, 10); };
            // 显示
            GS2System.CreateUnit(null, _cd, 1, action);
        }
    }
}
