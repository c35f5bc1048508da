// Stand-in for the engine's (UnityEngine) object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and RectTransform. The engine's messages (Awake, OnEnable, Start,
// OnDisable, OnDestroy) are called by reflection, as the engine does; the frame loop is EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        internal bool destroyed;

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
            {
                return IsNull(a) && IsNull(b);
            }

            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            // Equality here is plain reference identity, so a destroyed object is not Equal to
            // null, unlike Unity, whose Equals compares like the == operator and treats a
            // destroyed object as null.
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            // Gives the bare name here, while Unity's ToString adds the type in parentheses after
            // the name.
            return name;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            // Only a GameObject or a Component can be cloned here; any other Object gets a
            // NullReferenceException at this line, while Unity's Instantiate copies any Object.
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            var map = new Dictionary<Object, Object>();
            EngineLoop.loading++;
            GameObject clone = Clone(source, map);
            clone.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    CopyFields(pair.Key, pair.Value, map);
                }
            }

            EngineLoop.loading--;
            clone.Wake();
            return (T)map[original];
        }

        static GameObject Clone(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, true);
            if (source.transform is RectTransform)
            {
                go.AddComponent<RectTransform>();
            }

            go.activeSelf = source.activeSelf;
            map[source] = go;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localScale = source.transform.localScale;
            map[source.transform] = go.transform;
            foreach (var component in source.components)
            {
                if (component is Transform)
                {
                    continue;
                }

                var copy = (Component)Activator.CreateInstance(component.GetType(), true);
                copy.gameObject = go;
                go.components.Add(copy);
                map[component] = copy;
            }

            foreach (var child in source.transform.children)
            {
                Clone(child.gameObject, map).transform.SetParent(go.transform, false);
            }

            return go;
        }

        static void CopyFields(object source, object target, Dictionary<Object, Object> map)
        {
            for (var type = source.GetType(); type != typeof(Component); type = type.BaseType)
            {
                // Every instance field is copied, private and non-serialized ones included, up to
                // Component; Unity clones only serialized fields, so a non-serialized field starts
                // at its default in Unity's clone.
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(target, Remap(field.GetValue(source), map));
                }
            }
        }

        // A reference into the cloned hierarchy points into the clone; anything else is shared.
        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object obj && map.TryGetValue(obj, out var mapped))
            {
                return mapped;
            }

            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(Remap(copy.GetValue(i), map), i);
                }

                return copy;
            }

            if (value is IList list && value.GetType().IsGenericType
                && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list)
                {
                    copy.Add(Remap(item, map));
                }

                return copy;
            }

            // A plain C# object, such as an instance of a serializable class, stays shared between
            // original and clone here, whereas Unity's clone gets its own copy of serialized data.
            return value;
        }

        public static void Destroy(Object obj)
        {
            EngineLoop.destroyQueue.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj))
            {
                return;
            }

            if (obj is GameObject go)
            {
                go.DestroyNow();
            }
            else if (obj is Component component)
            {
                // A Transform is removed here like any other component; Unity refuses to destroy a
                // Transform and logs an error instead.
                component.gameObject.RemoveComponent(component);
            }
            else
            {
                obj.destroyed = true;
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool isAsset;

        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool clone)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            EngineLoop.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
            {
                return;
            }

            bool was = activeInHierarchy;
            activeSelf = value;
            ActiveChanged(was);
        }

        internal void ActiveChanged(bool was)
        {
            if (was && !activeInHierarchy)
            {
                Disable();
            }
            else if (!was && activeInHierarchy)
            {
                Wake();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                // A RectTransform takes the place of the plain Transform, as in the engine.
                newTransform.TakeOver(transform);
                components[components.IndexOf(transform)] = newTransform;
                transform = newTransform;
                return newTransform;
            }

            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy && EngineLoop.loading == 0)
            {
                behaviour.Wake();
            }

            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }

            return default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }

            foreach (var component in components)
            {
                if (component is T found)
                {
                    list.Add(found);
                }
            }

            foreach (var child in transform.children)
            {
                child.gameObject.CollectInChildren(list, includeInactive);
            }
        }

        public static GameObject Find(string name)
        {
            foreach (var go in EngineLoop.objects)
            {
                // The name is matched whole; Unity's Find reads a '/' in the name as a hierarchy
                // path, which this stub does not.
                if (go.name == name && go.activeInHierarchy && !go.isAsset)
                {
                    return go;
                }
            }

            return null;
        }

        internal void Wake()
        {
            if (!activeInHierarchy || isAsset || EngineLoop.loading > 0)
            {
                return;
            }

            foreach (var component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour && component.gameObject == this)
                {
                    behaviour.Wake();
                }
            }

            foreach (var child in transform.children.ToArray())
            {
                child.gameObject.Wake();
            }
        }

        void Disable()
        {
            foreach (var child in transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    child.gameObject.Disable();
                }
            }

            foreach (var component in components.ToArray())
            {
                (component as MonoBehaviour)?.Disable();
            }
        }

        internal void RemoveComponent(Component component)
        {
            (component as MonoBehaviour)?.Disable();
            if (component is MonoBehaviour behaviour && behaviour.awoken)
            {
                behaviour.Send("OnDestroy");
            }

            components.Remove(component);
            component.destroyed = true;
        }

        internal void DestroyNow()
        {
            if (activeInHierarchy)
            {
                Disable();
            }

            foreach (var child in transform.children.ToArray())
            {
                child.gameObject.DestroyNow();
            }

            foreach (var component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour && behaviour.awoken)
                {
                    behaviour.Send("OnDestroy");
                }

                component.destroyed = true;
            }

            transform.SetParent(null, false);
            destroyed = true;
            EngineLoop.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject
        {
            get { return _gameObject; }
            internal set { _gameObject = value; name = value.name; }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool enabledSent;
        internal bool started;

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }

            if (!enabledSent && !destroyed)
            {
                enabledSent = true;
                Send("OnEnable");
            }

            if (!started)
            {
                EngineLoop.startQueue.Add(this);
            }
        }

        internal void Disable()
        {
            if (enabledSent)
            {
                enabledSent = false;
                Send("OnDisable");
            }
        }

        internal void Send(string message)
        {
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(this, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                    }

                    return;
                }
            }
        }
    }

    public class Transform : Component
    {
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        internal void TakeOver(Transform old)
        {
            _parent = old._parent;
            children.AddRange(old.children);
            foreach (var child in children)
            {
                child._parent = this;
            }

            if (_parent != null)
            {
                _parent.children[_parent.children.IndexOf(old)] = this;
            }

            localPosition = old.localPosition;
            localScale = old.localScale;
        }

        public Transform parent
        {
            get { return _parent; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Vector3 lossyScale
        {
            get { return _parent == null ? localScale : Scale(_parent.lossyScale, localScale); }
        }

        public Vector3 position
        {
            // Only the parent's position and scale are applied, with no rotation, unlike Unity,
            // where a parent's rotation also turns the child's offset.
            get { return _parent == null ? localPosition : _parent.position + Scale(_parent.lossyScale, localPosition); }
            set { localPosition = _parent == null ? value : Divide(value - _parent.position, _parent.lossyScale); }
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 world = position;
            Vector3 worldScale = lossyScale;
            bool was = gameObject.activeInHierarchy;
            _parent?.children.Remove(this);
            _parent = parent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                position = world;
                localScale = parent == null ? worldScale : Divide(worldScale, parent.lossyScale);
            }

            if (!gameObject.destroyed)
            {
                gameObject.ActiveChanged(was);
            }
        }

        static Vector3 Scale(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
        }
    }

    public class RectTransform : Transform
    {
    }
}
