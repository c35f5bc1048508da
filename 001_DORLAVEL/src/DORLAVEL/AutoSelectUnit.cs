/*
 * Adds, removes, clears or sets the Unity editor's selection for one game object; the list methods
 * copy Selection.objects, change the copy and assign the whole array back.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// Mirrors the scene list's selection into the editor's selection.
    /// </summary>
    public static class AutoSelectUnit
    {
        public static void SelectUnityEditorAdd(GameObject go)
        {
            var objects = new List<Object>(Selection.objects);
            // The check keeps one object from being listed twice.
            if (!objects.Contains(go))
            {
                objects.Add(go);
            }

            Selection.objects = objects.ToArray();
        }

        public static void SelectUnityEditorDel(GameObject go)
        {
            var objects = new List<Object>(Selection.objects);
            // Remove drops only the first match, and nothing if go isn't selected.
            objects.Remove(go);
            Selection.objects = objects.ToArray();
        }

        public static void ClearUnityEditorSelect()
        {
            Selection.objects = new Object[0];
        }

        public static void SelectUnityEditor(GameObject go)
        {
            Selection.activeGameObject = go;
        }
    }
}
