/*
 * Declares surrogates for event-system components whose inheritance mirrors the Unity types, each
 * deriving from the surrogate of its component's base class. Fields keep only settings such as the
 * drag threshold and input axis names. The empty classes only continue the chain.
 */
using UnityEngine.Battlehub.SL2;

namespace UnityEngine.EventSystems.Battlehub.SL2
{
    public class PersistentBaseInputModule : PersistentUIBehaviour
    {
    }

    public class PersistentBaseRaycaster : PersistentUIBehaviour
    {
    }

    public class PersistentEventSystem : PersistentUIBehaviour
    {
        public int pixelDragThreshold;
        public bool sendNavigationEvents;
    }

    public class PersistentPointerInputModule : PersistentBaseInputModule
    {
    }

    public class PersistentStandaloneInputModule : PersistentPointerInputModule
    {
        public string cancelButton;
        public bool forceModuleActive;
        public string horizontalAxis;
        public float inputActionsPerSecond;
        public float repeatDelay;
        public string submitButton;
        public string verticalAxis;
    }

    public class PersistentUIBehaviour : PersistentMonoBehaviour
    {
    }
}
