// Stand-in for the engine's event enums that the saved-object surrogates hold, written from what the surrogates mirror.
namespace UnityEngine.Events
{
    public enum PersistentListenerMode
    {
    }

    public enum UnityEventCallState
    {
    }
}
