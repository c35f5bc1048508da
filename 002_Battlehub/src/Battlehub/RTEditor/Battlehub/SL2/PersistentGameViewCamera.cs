/*
 * Stores an int Depth and a Rect as plain fields.
 */
using UnityEngine.Battlehub.SL2;

namespace Battlehub.RTEditor.Battlehub.SL2
{
    public class PersistentGameViewCamera : PersistentMonoBehaviour
    {
        public int Depth;
        public PersistentRect Rect;
    }
}
