/*
 * Lends out copies of template: Borrow reuses the last returned copy or makes one under the pool
 * with a vhPoolGo pointing back here, activates it and gives back its component T; Return
 * deactivates a copy and keeps it for reuse.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// Hands out pooled instances of its template, kept under the pool's object.
    /// </summary>
    public class vhPool : MonoBehaviour
    {
        public GameObject template;

        private readonly List<vhPoolGo> free = new List<vhPoolGo>();

        public T Borrow<T>()
        {
            vhPoolGo go;
            if (free.Count > 0)
            {
                go = free[free.Count - 1];
                free.RemoveAt(free.Count - 1);
            }
            else
            {
                GameObject obj = Instantiate(template);
                // false keeps the copy's position, rotation and scale as local values under the
                // pool.
                obj.transform.SetParent(transform, false);
                go = obj.GetComponent<vhPoolGo>() ?? obj.AddComponent<vhPoolGo>();
                go.pool = this;
            }

            go.gameObject.SetActive(true);
            return go.GetComponent<T>();
        }

        public void Return(vhPoolGo go)
        {
            go.gameObject.SetActive(false);
            free.Add(go);
        }
    }
}
