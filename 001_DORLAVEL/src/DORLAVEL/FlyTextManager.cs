/*
 * Gives one shared manager for floating texts. The first use of Instance instantiates the FlyText
 * prefab from Resources under the UI tip root. Each Fly call borrows a FlyTextItem from the
 * manager's pool and starts it. Callers who omit colours get the manager's default text and
 * outline colours, which SetDefautClor changes.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DORLAVEL
{
    /// <summary>
    /// 飞字 数的
    /// </summary>
    public class FlyTextManager : MonoBehaviour
    {
        public vhPool pool;
        public Color defaultTextColor = Color.red;
        public Color defaultTextOutline = Color.blue;
        
        private static FlyTextManager _instance = null;

        public static FlyTextManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = LoadFlyTextManager();
                }
                
                return _instance;
            }
        }

        private static FlyTextManager LoadFlyTextManager()
        {
            var flyTextManager =
                Object.Instantiate(Resources.Load<GameObject>("FlyText"));
            // Passing false keeps the prefab's local layout instead of preserving its world
            // position under the new parent.
            flyTextManager.transform.SetParent(UI2D.Instance.tipRoot,false);
            return flyTextManager.GetComponent<FlyTextManager>();
        }

        public static void SetDefautClor(Color color, Color outLineColor)
        {
            Instance.defaultTextColor = color;
            Instance.defaultTextOutline = outLineColor;
        }

        public static void Fly(string str,int size, Vector3 worldPos,
            Vector2 dir, float durationTime)
        {
            Fly(str, size, worldPos, dir, durationTime, Instance.defaultTextColor, Instance.defaultTextOutline);
        }
        
        public static void Fly(string str,  int size, Vector3 worldPos,
            Vector2 dir, float durationTime, Color color,Color outLineColor)
        {
            // Every call borrows a fresh item, and that item returns itself to the pool once its
            // tween finishes.
            var item = Instance.pool.Borrow<FlyTextItem>();
            item.Inital(str, size, worldPos, dir, durationTime, color,outLineColor);
        }
    }
}
