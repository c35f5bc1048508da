/*
 * Mirrors Unity value types, plus the AnimationCurve and Gradient classes, as surrogate classes
 * with public fields, and copies data between each pair field by field through conversion
 * operators. Reading a surrogate back into a struct returns that struct's default value when the
 * surrogate is null. The curve and gradient conversions instead return null in both directions.
 * Composite surrogates hand their parts to the smaller operators in turn, so bounds, gradient
 * color keys, curves and gradients convert their nested values and arrays. Two surrogates hold no
 * fields, so a round trip through them yields a default value.
 */
using System;
using Battlehub.RTSL;

namespace UnityEngine.Battlehub.SL2
{
    /// <summary>
    /// Stores the two components of a Vector2 as separate public floats.
    /// </summary>
    public class PersistentVector2
    {
        public float x;
        public float y;

        /// <summary>
        /// A null surrogate maps to default(Vector2), so an absent value reads back as (0, 0)
        /// instead of throwing. Otherwise both components are copied unchanged.
        /// </summary>
        public static explicit operator Vector2(PersistentVector2 surrogate)
        {
            if (surrogate == null)
            {
                return default(Vector2);
            }
            Vector2 obj = new Vector2();
            obj.x = surrogate.x;
            obj.y = surrogate.y;
            return obj;
        }

        /// <summary>
        /// Unlike the other surrogates, this direction is implicit, so a Vector2 can be assigned
        /// straight to a PersistentVector2 field without a cast. Vector2 is a struct, so there is
        /// no null case, and every call allocates a new surrogate.
        /// </summary>
        public static implicit operator PersistentVector2(Vector2 obj)
        {
            PersistentVector2 surrogate = new PersistentVector2();
            surrogate.x = obj.x;
            surrogate.y = obj.y;
            return surrogate;
        }
    }

    /// <summary>
    /// Keeps each channel as a byte, so values 0 to 255 copy across exactly and a round trip loses
    /// no precision.
    /// </summary>
    public class PersistentColor32
    {
        public byte a;
        public byte b;
        public byte g;
        public byte r;

        public static explicit operator Color32(PersistentColor32 surrogate)
        {
            if (surrogate == null)
            {
                return default(Color32);
            }
            Color32 obj = new Color32();
            obj.a = surrogate.a;
            obj.b = surrogate.b;
            obj.g = surrogate.g;
            obj.r = surrogate.r;
            return obj;
        }

        /// <summary>
        /// Color32 is a struct, so there is no null check here. A color such as (255, 128, 0, 255)
        /// is copied channel for channel into a new surrogate.
        /// </summary>
        public static explicit operator PersistentColor32(Color32 obj)
        {
            PersistentColor32 surrogate = new PersistentColor32();
            surrogate.a = obj.a;
            surrogate.b = obj.b;
            surrogate.g = obj.g;
            surrogate.r = obj.r;
            return surrogate;
        }
    }

    /// <summary>
    /// Stores a Rect by its x, y position and its width and height.
    /// </summary>
    public class PersistentRect
    {
        public float height;
        public float width;
        public float x;
        public float y;

        public static explicit operator Rect(PersistentRect surrogate)
        {
            if (surrogate == null)
            {
                // A null surrogate gives default(Rect), a zero-sized rectangle at the origin.
                return default(Rect);
            }
            Rect obj = new Rect();
            obj.height = surrogate.height;
            obj.width = surrogate.width;
            obj.x = surrogate.x;
            obj.y = surrogate.y;
            return obj;
        }

        public static explicit operator PersistentRect(Rect obj)
        {
            PersistentRect surrogate = new PersistentRect();
            surrogate.height = obj.height;
            surrogate.width = obj.width;
            surrogate.x = obj.x;
            surrogate.y = obj.y;
            return surrogate;
        }
    }

    /// <summary>
    /// Stores a box as center and extents, where extents are half the size. A box of size (2, 4, 6)
    /// centred at the origin is kept with extents (1, 2, 3) and rebuilt from the same two vectors.
    /// </summary>
    public class PersistentBounds
    {
        public PersistentVector3 center;
        public PersistentVector3 extents;

        public static explicit operator Bounds(PersistentBounds surrogate)
        {
            if (surrogate == null)
            {
                return default(Bounds);
            }
            Bounds obj = new Bounds();
            // Each vector is converted by the PersistentVector3 cast operator rather than being
            // copied component by component here.
            obj.center = (Vector3)surrogate.center;
            obj.extents = (Vector3)surrogate.extents;
            return obj;
        }

        public static explicit operator PersistentBounds(Bounds obj)
        {
            PersistentBounds surrogate = new PersistentBounds();
            surrogate.center = (PersistentVector3)obj.center;
            surrogate.extents = (PersistentVector3)obj.extents;
            return surrogate;
        }
    }

    /// <summary>
    /// Keeps all sixteen matrix elements as separate floats named by row and column. For example,
    /// m03 is row 0, column 3, which in a transform matrix holds the x translation.
    /// </summary>
    public class PersistentMatrix4x4
    {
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

        public static explicit operator Matrix4x4(PersistentMatrix4x4 surrogate)
        {
            if (surrogate == null)
            {
                // A null surrogate returns default(Matrix4x4), which is the all-zero matrix, not
                // the identity.
                return default(Matrix4x4);
            }
            Matrix4x4 obj = new Matrix4x4();
            obj.m00 = surrogate.m00;
            obj.m01 = surrogate.m01;
            obj.m02 = surrogate.m02;
            obj.m03 = surrogate.m03;
            obj.m10 = surrogate.m10;
            obj.m11 = surrogate.m11;
            obj.m12 = surrogate.m12;
            obj.m13 = surrogate.m13;
            obj.m20 = surrogate.m20;
            obj.m21 = surrogate.m21;
            obj.m22 = surrogate.m22;
            obj.m23 = surrogate.m23;
            obj.m30 = surrogate.m30;
            obj.m31 = surrogate.m31;
            obj.m32 = surrogate.m32;
            obj.m33 = surrogate.m33;
            return obj;
        }

        public static explicit operator PersistentMatrix4x4(Matrix4x4 obj)
        {
            PersistentMatrix4x4 surrogate = new PersistentMatrix4x4();
            surrogate.m00 = obj.m00;
            surrogate.m01 = obj.m01;
            surrogate.m02 = obj.m02;
            surrogate.m03 = obj.m03;
            surrogate.m10 = obj.m10;
            surrogate.m11 = obj.m11;
            surrogate.m12 = obj.m12;
            surrogate.m13 = obj.m13;
            surrogate.m20 = obj.m20;
            surrogate.m21 = obj.m21;
            surrogate.m22 = obj.m22;
            surrogate.m23 = obj.m23;
            surrogate.m30 = obj.m30;
            surrogate.m31 = obj.m31;
            surrogate.m32 = obj.m32;
            surrogate.m33 = obj.m33;
            return surrogate;
        }
    }

    /// <summary>
    /// Pairs boneIndexN with weightN for up to four bones influencing one vertex. The values are
    /// copied as they are, without normalizing the weights to sum to 1.
    /// </summary>
    public class PersistentBoneWeight
    {
        public int boneIndex0;
        public int boneIndex1;
        public int boneIndex2;
        public int boneIndex3;
        public float weight0;
        public float weight1;
        public float weight2;
        public float weight3;

        public static explicit operator BoneWeight(PersistentBoneWeight surrogate)
        {
            if (surrogate == null)
            {
                return default(BoneWeight);
            }
            BoneWeight obj = new BoneWeight();
            obj.boneIndex0 = surrogate.boneIndex0;
            obj.boneIndex1 = surrogate.boneIndex1;
            obj.boneIndex2 = surrogate.boneIndex2;
            obj.boneIndex3 = surrogate.boneIndex3;
            obj.weight0 = surrogate.weight0;
            obj.weight1 = surrogate.weight1;
            obj.weight2 = surrogate.weight2;
            obj.weight3 = surrogate.weight3;
            return obj;
        }

        public static explicit operator PersistentBoneWeight(BoneWeight obj)
        {
            PersistentBoneWeight surrogate = new PersistentBoneWeight();
            surrogate.boneIndex0 = obj.boneIndex0;
            surrogate.boneIndex1 = obj.boneIndex1;
            surrogate.boneIndex2 = obj.boneIndex2;
            surrogate.boneIndex3 = obj.boneIndex3;
            surrogate.weight0 = obj.weight0;
            surrogate.weight1 = obj.weight1;
            surrogate.weight2 = obj.weight2;
            surrogate.weight3 = obj.weight3;
            return surrogate;
        }
    }

    /// <summary>
    /// Carries the weights and weightedMode as well as the tangents, so weighted tangents survive a
    /// round trip.
    /// </summary>
    public class PersistentKeyframe
    {
        public float inTangent;
        public float inWeight;
        public float outTangent;
        public float outWeight;
        public float time;
        public float value;
        public WeightedMode weightedMode;

        public static explicit operator Keyframe(PersistentKeyframe surrogate)
        {
            if (surrogate == null)
            {
                return default(Keyframe);
            }
            Keyframe obj = new Keyframe();
            obj.inTangent = surrogate.inTangent;
            obj.inWeight = surrogate.inWeight;
            obj.outTangent = surrogate.outTangent;
            obj.outWeight = surrogate.outWeight;
            obj.time = surrogate.time;
            obj.value = surrogate.value;
            obj.weightedMode = surrogate.weightedMode;
            return obj;
        }

        public static explicit operator PersistentKeyframe(Keyframe obj)
        {
            PersistentKeyframe surrogate = new PersistentKeyframe();
            surrogate.inTangent = obj.inTangent;
            surrogate.inWeight = obj.inWeight;
            surrogate.outTangent = obj.outTangent;
            surrogate.outWeight = obj.outWeight;
            surrogate.time = obj.time;
            surrogate.value = obj.value;
            surrogate.weightedMode = obj.weightedMode;
            return surrogate;
        }
    }

    /// <summary>
    /// Unlike the struct surrogates, AnimationCurve is a class, so both conversions map null to
    /// null.
    /// </summary>
    public class PersistentAnimationCurve
    {
        public PersistentKeyframe[] keys;
        public WrapMode postWrapMode;
        public WrapMode preWrapMode;

        public static explicit operator AnimationCurve(PersistentAnimationCurve surrogate)
        {
            if (surrogate == null)
            {
                return null;
            }
            AnimationCurve obj = new AnimationCurve();
            // Each key goes through the PersistentKeyframe operator, which keeps order and count:
            // three stored keys give a three-element Keyframe array. A null element inside the
            // array becomes default(Keyframe), while a null array is passed on as null.
            obj.keys = surrogate.keys == null ? null : Array.ConvertAll(surrogate.keys, item => (Keyframe)item);
            obj.postWrapMode = surrogate.postWrapMode;
            obj.preWrapMode = surrogate.preWrapMode;
            return obj;
        }

        public static explicit operator PersistentAnimationCurve(AnimationCurve obj)
        {
            if (obj == null)
            {
                return null;
            }
            PersistentAnimationCurve surrogate = new PersistentAnimationCurve();
            // The curve's keys are read once and converted element by element into a new surrogate
            // array.
            surrogate.keys = obj.keys == null ? null : Array.ConvertAll(obj.keys, item => (PersistentKeyframe)item);
            surrogate.postWrapMode = obj.postWrapMode;
            surrogate.preWrapMode = obj.preWrapMode;
            return surrogate;
        }
    }

    public class PersistentGradientAlphaKey
    {
        public float alpha;
        public float time;

        public static explicit operator GradientAlphaKey(PersistentGradientAlphaKey surrogate)
        {
            if (surrogate == null)
            {
                return default(GradientAlphaKey);
            }
            GradientAlphaKey obj = new GradientAlphaKey();
            obj.alpha = surrogate.alpha;
            obj.time = surrogate.time;
            return obj;
        }

        public static explicit operator PersistentGradientAlphaKey(GradientAlphaKey obj)
        {
            PersistentGradientAlphaKey surrogate = new PersistentGradientAlphaKey();
            surrogate.alpha = obj.alpha;
            surrogate.time = obj.time;
            return surrogate;
        }
    }

    public class PersistentGradientColorKey
    {
        public PersistentColor color;
        public float time;

        public static explicit operator GradientColorKey(PersistentGradientColorKey surrogate)
        {
            if (surrogate == null)
            {
                return default(GradientColorKey);
            }
            GradientColorKey obj = new GradientColorKey();
            // The color goes through the PersistentColor conversion rather than being copied
            // channel by channel here.
            obj.color = (Color)surrogate.color;
            obj.time = surrogate.time;
            return obj;
        }

        public static explicit operator PersistentGradientColorKey(GradientColorKey obj)
        {
            PersistentGradientColorKey surrogate = new PersistentGradientColorKey();
            surrogate.color = (PersistentColor)obj.color;
            surrogate.time = obj.time;
            return surrogate;
        }
    }

    /// <summary>
    /// As with the curve surrogate, a null Gradient or a null surrogate converts to null.
    /// </summary>
    public class PersistentGradient
    {
        public PersistentGradientAlphaKey[] alphaKeys;
        public PersistentGradientColorKey[] colorKeys;
        public GradientMode mode;

        public static explicit operator Gradient(PersistentGradient surrogate)
        {
            if (surrogate == null)
            {
                return null;
            }
            Gradient obj = new Gradient();
            // Alpha and color keys are converted separately and keep their own counts. A null
            // element converts to its key type's default, so a null alpha key becomes alpha 0 at
            // time 0.
            obj.alphaKeys = surrogate.alphaKeys == null ? null : Array.ConvertAll(surrogate.alphaKeys, item => (GradientAlphaKey)item);
            obj.colorKeys = surrogate.colorKeys == null ? null : Array.ConvertAll(surrogate.colorKeys, item => (GradientColorKey)item);
            obj.mode = surrogate.mode;
            return obj;
        }

        public static explicit operator PersistentGradient(Gradient obj)
        {
            if (obj == null)
            {
                return null;
            }
            PersistentGradient surrogate = new PersistentGradient();
            surrogate.alphaKeys = obj.alphaKeys == null ? null : Array.ConvertAll(obj.alphaKeys, item => (PersistentGradientAlphaKey)item);
            surrogate.colorKeys = obj.colorKeys == null ? null : Array.ConvertAll(obj.colorKeys, item => (PersistentGradientColorKey)item);
            surrogate.mode = obj.mode;
            return surrogate;
        }
    }

    /// <summary>
    /// Keeps the mask as its raw int, one bit per layer. A mask selecting layers 0 and 3 is stored
    /// as 1 + 8 = 9.
    /// </summary>
    public class PersistentLayerMask
    {
        public int value;

        public static explicit operator LayerMask(PersistentLayerMask surrogate)
        {
            if (surrogate == null)
            {
                return default(LayerMask);
            }
            LayerMask obj = new LayerMask();
            obj.value = surrogate.value;
            return obj;
        }

        public static explicit operator PersistentLayerMask(LayerMask obj)
        {
            PersistentLayerMask surrogate = new PersistentLayerMask();
            surrogate.value = obj.value;
            return surrogate;
        }
    }

    /// <summary>
    /// Has no fields, so neither direction carries any data. Converting from a LightBakingOutput
    /// drops its values, and converting back always yields a new default LightBakingOutput.
    /// </summary>
    public class PersistentLightBakingOutput
    {
        public static explicit operator LightBakingOutput(PersistentLightBakingOutput surrogate)
        {
            if (surrogate == null)
            {
                return default(LightBakingOutput);
            }
            LightBakingOutput obj = new LightBakingOutput();
            return obj;
        }

        public static explicit operator PersistentLightBakingOutput(LightBakingOutput obj)
        {
            PersistentLightBakingOutput surrogate = new PersistentLightBakingOutput();
            return surrogate;
        }
    }
}
