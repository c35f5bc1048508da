using UnityEngine;

namespace GS2.UI
{
    /// <summary>
    /// The panel that edits a shooter; the scene list only names it.
    /// </summary>
    public class ShooterEditPanel : MonoBehaviour
    {
    }
}
