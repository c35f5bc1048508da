using System.Collections.Generic;
using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// The scene's field: the units currently on it.
    /// </summary>
    public class FieldManager : MonoBehaviour
    {
        public static FieldManager Instance;

        public List<Unit> units = new List<Unit>();

        private void Awake()
        {
            Instance = this;
        }
    }
}
