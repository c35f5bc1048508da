// Stand-in for the engine's UnityEvent<T> (UnityEngine.Events): listeners added and invoked in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T>(T arg);

    public class UnityEvent<T>
    {
        readonly List<UnityAction<T>> listeners = new List<UnityAction<T>>();

        public void AddListener(UnityAction<T> call)
        {
            listeners.Add(call);
        }

        public void Invoke(T arg)
        {
            foreach (var call in listeners.ToArray())
            {
                call(arg);
            }
        }
    }
}
