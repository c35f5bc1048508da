/*
 * Declares an empty MonoBehaviour component with no fields or behaviour.
 */
using UnityEngine;

namespace Battlehub.RTSL
{
    public class RTSLIgnore : MonoBehaviour
    {
        
    }
}
