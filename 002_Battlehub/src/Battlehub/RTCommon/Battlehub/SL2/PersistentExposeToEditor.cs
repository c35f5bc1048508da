/*
 * Plain-field copy of an editor component: bounds settings, select and snap flags, collider and
 * bounds objects as long numbers, and two events kept as persistent call lists.
 */
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

namespace Battlehub.RTCommon.Battlehub.SL2
{
    public class PersistentExposeToEditor : PersistentMonoBehaviour
    {
        public bool AddColliders;
        public long BoundsObject;
        public BoundsType BoundsType;
        public bool CanSelect;
        public bool CanSnap;
        public long[] Colliders;
        public PersistentBounds CustomBounds;
        public PersistentExposeToEditorUnityEvent Selected;
        public PersistentExposeToEditorUnityEvent Unselected;
    }

    public class PersistentExposeToEditorUnityEvent : PersistentUnityEventBase
    {
    }
}
