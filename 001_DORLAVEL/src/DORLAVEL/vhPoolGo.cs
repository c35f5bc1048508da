using UnityEngine;

namespace DORLAVEL
{
    /// <summary>
    /// The handle a pool puts on each of its instances: returning it puts the object back in the pool.
    /// </summary>
    public class vhPoolGo : MonoBehaviour
    {
        public vhPool pool;

        public void ReturnGo()
        {
            pool.Return(this);
        }
    }
}
