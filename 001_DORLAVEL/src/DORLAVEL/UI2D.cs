using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// The scene's 2D UI root: the camera that renders the UI and the root that tips live under.
    /// </summary>
    public class UI2D : MonoBehaviour
    {
        public static UI2D Instance;

        public Camera uiCamera;

        public Transform tipRoot;

        private void Awake()
        {
            Instance = this;
        }
    }
}
