/*
 * Data-only form of an event's stored listeners: each call keeps a method name, a long target, the
 * listener mode and call state enums, a type name, and one argument cache with a slot for each
 * kind of value.
 */
using UnityEngine.Events;

namespace Battlehub.RTSL
{
    public class PersistentUnityEventBase
    {
        public PersistentPersistentCall[] m_calls;
    }

    public class PersistentUnityEvent : PersistentUnityEventBase
    {
    }

    public class PersistentPersistentCall
    {
        public PersistentArgumentCache m_Arguments;
        public UnityEventCallState m_CallState;
        public string m_MethodName;
        public PersistentListenerMode m_Mode;
        public long m_Target;
        public string TypeName;
    }

    public class PersistentArgumentCache
    {
        public bool m_BoolArgument;
        public float m_FloatArgument;
        public int m_IntArgument;
        public long m_ObjectArgument;
        public string m_ObjectArgumentAssemblyTypeName;
        public string m_StringArgument;
    }
}
