/*
 * Declares persistent counterparts of asset types: meshes, materials, textures, sprites, flares,
 * fonts, avatars, animator controllers and physic materials, each deriving from PersistentObject.
 * The classes hold only public fields and no methods, and several declare no fields of their own,
 * carrying only what PersistentObject gives them.
 */
using Battlehub.RTSL;
using UnityEngine.Rendering;

namespace UnityEngine.Battlehub.SL2
{
    public class PersistentMesh : PersistentObject
    {
        public PersistentMatrix4x4[] bindposes;
        public PersistentBoneWeight[] boneWeights;
        public PersistentBounds bounds;
        public PersistentColor[] colors;
        public IndexFormat indexFormat;
        /// <summary>
        /// Triangle indices are kept as an array of IntArray values, so each entry holds its own
        /// index list instead of one flat array shared by all.
        /// </summary>
        public IntArray[] m_tris;
        public PersistentVector3[] normals;
        public int subMeshCount;
        public PersistentVector4[] tangents;
        public PersistentVector2[] uv;
        public PersistentVector2[] uv2;
        public PersistentVector2[] uv3;
        public PersistentVector2[] uv4;
        public PersistentVector2[] uv5;
        public PersistentVector2[] uv6;
        public PersistentVector2[] uv7;
        public PersistentVector2[] uv8;
        /// <summary>
        /// Unlike the other per-vertex arrays, which use Persistent wrapper types, vertices uses
        /// Unity's own Vector3.
        /// </summary>
        public Vector3[] vertices;
    }

    public class PersistentMaterial : PersistentObject
    {
    }

    public class PersistentTexture : PersistentObject
    {
    }

    public class PersistentTexture2D : PersistentTexture
    {
        /// <summary>
        /// Pixel data is a raw byte array kept next to a readability flag; this class fixes no
        /// format for the bytes.
        /// </summary>
        public byte[] m_bytes;
        public bool m_isReadable;
    }

    public class PersistentTexture3D : PersistentTexture
    {
    }

    public class PersistentRenderTexture : PersistentTexture
    {
    }

    public class PersistentSprite : PersistentObject
    {
    }

    public class PersistentFlare : PersistentObject
    {
    }

    public class PersistentFont : PersistentObject
    {
    }

    public class PersistentAvatar : PersistentObject
    {
    }

    public class PersistentRuntimeAnimatorController : PersistentObject
    {
    }

    public class PersistentPhysicMaterial : PersistentObject
    {
        public PhysicMaterialCombine bounceCombine;
        public float bounciness;
        public float dynamicFriction;
        public PhysicMaterialCombine frictionCombine;
        public float staticFriction;
    }
}
