/*
 * Surrogates that store Vector3, Vector4, Color and Quaternion as separate float fields, with
 * explicit casts both ways, plus a wrapper for an int array. Each cast copies field by field, so a
 * value survives a round trip unchanged, and casting a null surrogate gives the struct's default
 * of all zeros instead of throwing.
 */
using UnityEngine;

namespace Battlehub.RTSL
{
    public class IntArray
    {
        public int[] Array;
    }

    public class PersistentVector3
    {
        public float x;
        public float y;
        public float z;

        /// <summary>
        /// The cast is explicit, so callers write (Vector3)surrogate; a surrogate holding x=1, y=2,
        /// z=3 gives the vector (1,2,3).
        /// </summary>
        public static explicit operator Vector3(PersistentVector3 surrogate)
        {
            if (surrogate == null)
            {
                // A null surrogate maps to (0,0,0), so a missing value reads as the zero vector.
                return default(Vector3);
            }
            Vector3 obj = new Vector3();
            obj.x = surrogate.x;
            obj.y = surrogate.y;
            obj.z = surrogate.z;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate each call; changing it later leaves the source vector as it was.
        /// </summary>
        public static explicit operator PersistentVector3(Vector3 obj)
        {
            PersistentVector3 surrogate = new PersistentVector3();
            surrogate.x = obj.x;
            surrogate.y = obj.y;
            surrogate.z = obj.z;
            return surrogate;
        }
    }

    public class PersistentVector4
    {
        public float w;
        public float x;
        public float y;
        public float z;

        public static explicit operator Vector4(PersistentVector4 surrogate)
        {
            if (surrogate == null)
            {
                // Null gives (0,0,0,0).
                return default(Vector4);
            }
            Vector4 obj = new Vector4();
            obj.w = surrogate.w;
            obj.x = surrogate.x;
            obj.y = surrogate.y;
            obj.z = surrogate.z;
            return obj;
        }

        public static explicit operator PersistentVector4(Vector4 obj)
        {
            PersistentVector4 surrogate = new PersistentVector4();
            surrogate.w = obj.w;
            surrogate.x = obj.x;
            surrogate.y = obj.y;
            surrogate.z = obj.z;
            return surrogate;
        }
    }

    public class PersistentColor
    {
        public float a;
        public float b;
        public float g;
        public float r;

        /// <summary>
        /// Every channel is copied as is, with no clamping, so values outside 0 to 1 come back
        /// unchanged.
        /// </summary>
        public static explicit operator Color(PersistentColor surrogate)
        {
            if (surrogate == null)
            {
                // Null gives all channels 0, that is fully transparent black.
                return default(Color);
            }
            Color obj = new Color();
            obj.a = surrogate.a;
            obj.b = surrogate.b;
            obj.g = surrogate.g;
            obj.r = surrogate.r;
            return obj;
        }

        public static explicit operator PersistentColor(Color obj)
        {
            PersistentColor surrogate = new PersistentColor();
            surrogate.a = obj.a;
            surrogate.b = obj.b;
            surrogate.g = obj.g;
            surrogate.r = obj.r;
            return surrogate;
        }
    }

    public class PersistentQuaternion
    {
        public float w;
        public float x;
        public float y;
        public float z;

        public static explicit operator Quaternion(PersistentQuaternion surrogate)
        {
            if (surrogate == null)
            {
                // default(Quaternion) is all zeros, which is not Quaternion.identity (0,0,0,1), so
                // a null surrogate does not come back as the identity rotation.
                return default(Quaternion);
            }
            // Components are set directly with no normalising, so the stored numbers come back
            // exactly.
            Quaternion obj = new Quaternion();
            obj.w = surrogate.w;
            obj.x = surrogate.x;
            obj.y = surrogate.y;
            obj.z = surrogate.z;
            return obj;
        }

        public static explicit operator PersistentQuaternion(Quaternion obj)
        {
            PersistentQuaternion surrogate = new PersistentQuaternion();
            surrogate.w = obj.w;
            surrogate.x = obj.x;
            surrogate.y = obj.y;
            surrogate.z = obj.z;
            return surrogate;
        }
    }
}
