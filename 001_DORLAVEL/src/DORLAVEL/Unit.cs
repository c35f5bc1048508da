using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// The component on every spawned unit.
    /// </summary>
    public class Unit : MonoBehaviour
    {
        public int unitID;
        public string unitPName;

        /// <summary>The unit leaves the field and its object goes away.</summary>
        public void ReturnGo()
        {
            FieldManager.Instance.units.Remove(this);
            BattleEventCenter.AfterUnitExit?.Invoke(this);
            Destroy(gameObject);
        }
    }
}
