// Stand-in for the editor's selection (UnityEditor.Selection): the selected objects, destroyed ones dropped.
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    public static class Selection
    {
        static Object[] selected = new Object[0];

        public static Object[] objects
        {
            get { return Array.FindAll(selected, o => o != null); }
            set { selected = value; }
        }

        /// <summary>Setting it selects that one object.</summary>
        public static GameObject activeGameObject
        {
            set { selected = value == null ? new Object[0] : new Object[] { value }; }
        }
    }
}
