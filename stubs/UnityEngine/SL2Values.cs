// Stand-in for the engine's value types that the saved-object surrogates convert to and from, written from what the surrogates mirror.
namespace UnityEngine
{
    public partial class AnimationCurve
    {
        public Keyframe[] keys;
        public WrapMode postWrapMode;
        public WrapMode preWrapMode;
    }

    public partial struct BoneWeight
    {
        public int boneIndex0;
        public int boneIndex1;
        public int boneIndex2;
        public int boneIndex3;
        public float weight0;
        public float weight1;
        public float weight2;
        public float weight3;
    }

    public partial struct Bounds
    {
        public Vector3 center;
        public Vector3 extents;
    }

    public partial struct Color32
    {
        /// <summary>
        /// Declared as a, b, g, r, so the fields sit in that order in memory; Unity's Color32 lays
        /// them out as r, g, b, a.
        /// </summary>
        public byte a;
        public byte b;
        public byte g;
        public byte r;
    }

    public partial class Gradient
    {
        public GradientAlphaKey[] alphaKeys;
        public GradientColorKey[] colorKeys;
        public GradientMode mode;
    }

    public partial struct GradientAlphaKey
    {
        public float alpha;
        public float time;
    }

    public partial struct GradientColorKey
    {
        public Color color;
        public float time;
    }

    public partial struct Keyframe
    {
        public float inTangent;
        public float inWeight;
        public float outTangent;
        public float outWeight;
        public float time;
        public float value;
        public WeightedMode weightedMode;
    }

    public partial struct LayerMask
    {
        public int value;
    }

    public partial struct LightBakingOutput
    {
    }

    public partial struct Matrix4x4
    {
        /// <summary>
        /// Declared row by row here, while Unity declares the fields column by column, m00, m10,
        /// m20, m30 first.
        /// </summary>
        public float m00;
        public float m01;
        public float m02;
        public float m03;
        public float m10;
        public float m11;
        public float m12;
        public float m13;
        public float m20;
        public float m21;
        public float m22;
        public float m23;
        public float m30;
        public float m31;
        public float m32;
        public float m33;
    }

    public partial struct Quaternion
    {
        public float w;
        public float x;
        public float y;
        public float z;
    }

    public partial struct Rect
    {
        public float height;
        public float width;
        public float x;
        public float y;
    }

    public partial struct Vector4
    {
        public float w;
        public float x;
        public float y;
        public float z;
    }
}
