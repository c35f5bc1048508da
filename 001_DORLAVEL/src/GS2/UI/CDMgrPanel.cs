/*
 * Declares a component that only holds a reference to a CDListPanel.
 */
using UnityEngine;

namespace GS2.UI
{
    public class CDMgrPanel : MonoBehaviour
    {
        public CDListPanel listPanel;
    }
}
