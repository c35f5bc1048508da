/*
 * Deserialization for protobuf-net is routed here: a numeric type key picks one typed Read
 * overload in this partial class, and whatever that overload returns goes back to the reader.
 * Deserialize casts the incoming value to the type tied to the key. For Unity struct types, it
 * first sends the value through a ReadBoxed helper, which replaces a null value with default(T)
 * before calling the matching Read overload. Each case number is tied to exactly one type, so
 * renumbering, inserting or reordering cases changes which overload a stored key reaches. Keys
 * with no case produce null.
 */
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTEditor.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
using UnityEngine.SceneManagement.Battlehub.SL2;
using UnityEngine.UI;
using UnityEngine.UI.Battlehub.SL2;

public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The result is whatever the chosen Read overload returns, boxed as object. Callers must use
    /// the return value and not expect value to be filled in place; a struct unboxed from value is
    /// a copy, so nothing written to it can reach the caller's box. The Read overload is picked by
    /// the static type of the cast, not the runtime type of value, so each base and derived
    /// contract needs its own key.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // Reference types are cast directly and passed on even when value is null, because casting
        // null to a class is legal in C#. Value types cannot be cast that way, since unboxing null
        // throws. Those go through the ReadBoxed helpers below instead.
        switch (key)
        {
        // Keys 0 to 61 cover the persistent wrapper classes for assets, game objects, components
        // and events. A non-null value of an unrelated type makes the cast throw
        // InvalidCastException before any reading starts.
        case 0:
            return Read((AssetItem)value, source);
        case 1:
            return Read((PersistentGameObject)value, source);
        case 2:
            return Read((PersistentMaterial)value, source);
        case 3:
            return Read((PersistentComponent)value, source);
        case 4:
            return Read((PersistentMesh)value, source);
        case 5:
            return Read((PersistentTexture)value, source);
        case 6:
            return Read((PersistentFlare)value, source);
        case 7:
            return Read((PersistentPhysicMaterial)value, source);
        case 8:
            return Read((PersistentSprite)value, source);
        case 9:
            return Read((PersistentAvatar)value, source);
        case 10:
            return Read((PersistentRuntimeAnimatorController)value, source);
        case 11:
            return Read((PersistentFont)value, source);
        case 12:
            return Read((PersistentRuntimePrefab)value, source);
        // Keys 13 to 17 give Renderer and each renderer subtype its own key, because overload
        // resolution uses the cast type. If a PersistentMeshRenderer derives from
        // PersistentRenderer, passing one under key 13 would still call the PersistentRenderer
        // overload.
        case 13:
            return Read((PersistentRenderer)value, source);
        case 14:
            return Read((PersistentMeshRenderer)value, source);
        case 15:
            return Read((PersistentSkinnedMeshRenderer)value, source);
        case 16:
            return Read((PersistentParticleSystemRenderer)value, source);
        case 17:
            return Read((PersistentSpriteRenderer)value, source);
        case 18:
            return Read((PersistentMeshFilter)value, source);
        case 19:
            return Read((PersistentRigidbody)value, source);
        case 20:
            return Read((PersistentBoxCollider)value, source);
        case 21:
            return Read((PersistentCollider)value, source);
        case 22:
            return Read((PersistentSphereCollider)value, source);
        case 23:
            return Read((PersistentCapsuleCollider)value, source);
        case 24:
            return Read((PersistentMeshCollider)value, source);
        case 25:
            return Read((PersistentCamera)value, source);
        case 26:
            return Read((PersistentBehaviour)value, source);
        case 27:
            return Read((PersistentLight)value, source);
        case 28:
            return Read((PersistentAnimator)value, source);
        case 29:
            return Read((PersistentBaseInputModule)value, source);
        case 30:
            return Read((PersistentUIBehaviour)value, source);
        case 31:
            return Read((PersistentMonoBehaviour)value, source);
        case 32:
            return Read((PersistentPointerInputModule)value, source);
        case 33:
            return Read((PersistentBaseMeshEffect)value, source);
        case 34:
            return Read((PersistentShadow)value, source);
        case 35:
            return Read((PersistentBaseRaycaster)value, source);
        case 36:
            return Read((PersistentGraphicRaycaster)value, source);
        case 37:
            return Read((PersistentCanvas)value, source);
        case 38:
            return Read((PersistentSkybox)value, source);
        case 39:
            return Read((PersistentButton)value, source);
        case 40:
            return Read((PersistentSelectable)value, source);
        case 41:
            return Read((PersistentTransform)value, source);
        case 42:
            return Read((PersistentParticleSystem)value, source);
        case 43:
            return Read((PersistentParticleSystemForceField)value, source);
        case 44:
            return Read((PersistentEventSystem)value, source);
        case 45:
            return Read((PersistentGraphic)value, source);
        case 46:
            return Read((PersistentMaskableGraphic)value, source);
        case 47:
            return Read((PersistentImage)value, source);
        case 48:
            return Read((PersistentText)value, source);
        case 49:
            return Read((PersistentExposeToEditor)value, source);
        case 50:
            return Read((PersistentGameViewCamera)value, source);
        // ColorBlock is the UnityEngine.UI struct, read through ReadBoxedColorBlock because value may be null.
        case 51:
            return Read((PersistentOutline)value, source);
        case 52:
            return Read((PersistentStandaloneInputModule)value, source);
        case 53:
            return Read((PersistentRectTransform)value, source);
        case 54:
            return Read((PersistentRenderTexture)value, source);
        case 55:
            return Read((PersistentTexture2D)value, source);
        case 56:
            return Read((PersistentTexture3D)value, source);
        case 57:
            return Read((PersistentRuntimeScene)value, source);
        case 58:
            return Read((PersistentButtonNestedButtonClickedEvent)value, source);
        case 59:
            return Read((PersistentUnityEvent)value, source);
        case 60:
            return Read((PersistentMaskableGraphicNestedCullStateChangedEvent)value, source);
        case 61:
            return Read((PersistentExposeToEditorUnityEvent)value, source);
        case 62:
            // Keys 62 to 91 alternate between an array contract and its element contract: the even
            // key holds T[] and the odd key holds T. For example, key 70 is
            // PrimitiveContract<int[]> and key 71 is PrimitiveContract<int>. Each closed generic
            // is a distinct type, so every element type needs its own pair.
            return Read((PrimitiveContract<bool[]>)value, source);
        case 63:
            return Read((PrimitiveContract<bool>)value, source);
        case 64:
            return Read((PrimitiveContract<char[]>)value, source);
        case 65:
            return Read((PrimitiveContract<char>)value, source);
        case 66:
            return Read((PrimitiveContract<byte[]>)value, source);
        case 67:
            return Read((PrimitiveContract<byte>)value, source);
        case 68:
            return Read((PrimitiveContract<short[]>)value, source);
        case 69:
            return Read((PrimitiveContract<short>)value, source);
        case 70:
            return Read((PrimitiveContract<int[]>)value, source);
        case 71:
            return Read((PrimitiveContract<int>)value, source);
        case 72:
            return Read((PrimitiveContract<long[]>)value, source);
        case 73:
            return Read((PrimitiveContract<long>)value, source);
        case 74:
            return Read((PrimitiveContract<ushort[]>)value, source);
        case 75:
            return Read((PrimitiveContract<ushort>)value, source);
        case 76:
            return Read((PrimitiveContract<uint[]>)value, source);
        case 77:
            return Read((PrimitiveContract<uint>)value, source);
        case 78:
            return Read((PrimitiveContract<ulong[]>)value, source);
        case 79:
            return Read((PrimitiveContract<ulong>)value, source);
        case 80:
            return Read((PrimitiveContract<string[]>)value, source);
        case 81:
            return Read((PrimitiveContract<string>)value, source);
        case 82:
            return Read((PrimitiveContract<float[]>)value, source);
        case 83:
            return Read((PrimitiveContract<float>)value, source);
        case 84:
            return Read((PrimitiveContract<double[]>)value, source);
        case 85:
            return Read((PrimitiveContract<double>)value, source);
        case 86:
            return Read((PrimitiveContract<decimal[]>)value, source);
        case 87:
            return Read((PrimitiveContract<decimal>)value, source);
        case 88:
            return Read((PrimitiveContract<PersistentColor[]>)value, source);
        case 89:
            return Read((PrimitiveContract<PersistentColor>)value, source);
        case 90:
            return Read((PrimitiveContract<PersistentVector4[]>)value, source);
        case 91:
            return Read((PrimitiveContract<PersistentVector4>)value, source);
        case 92:
            // Keys 92 to 102 cover IntArray, the project and asset-bundle description classes, and
            // the descriptor and persistent-call types. All of them are reference types cast
            // directly.
            return Read((IntArray)value, source);
        case 93:
            return Read((ProjectItem)value, source);
        case 94:
            return Read((AssetBundleItemInfo)value, source);
        case 95:
            return Read((AssetBundleInfo)value, source);
        case 96:
            return Read((ProjectInfo)value, source);
        case 97:
            return Read((PrefabPart)value, source);
        case 98:
            return Read((Preview)value, source);
        case 99:
            return Read((PersistentDescriptor)value, source);
        case 100:
            return Read((PersistentPersistentCall)value, source);
        case 101:
            return Read((PersistentArgumentCache)value, source);
        case 102:
            return Read((PersistentObject)value, source);
        case 103:
            // From here through key 197, a surrogate type is usually followed directly by a key
            // for the Unity type it mirrors. Here key 103 reads PersistentVector2 and key 104
            // reads UnityEngine.Vector2 itself.
            return Read((PersistentVector2)value, source);
        case 104:
            // Vector2 is a struct, so it goes through the helper and is never cast straight from
            // value.
            return ReadBoxedVector2(value, source);
        case 105:
            return Read((PersistentVector3)value, source);
        case 106:
            return ReadBoxedVector3(value, source);
        case 107:
            return Read((PersistentVector4)value, source);
        case 108:
            return ReadBoxedVector4(value, source);
        case 109:
            return Read((PersistentColor)value, source);
        case 110:
            return ReadBoxedColor(value, source);
        case 111:
            return Read((PersistentColor32)value, source);
        case 112:
            return ReadBoxedColor32(value, source);
        case 113:
            return Read((PersistentMatrix4x4)value, source);
        case 114:
            return ReadBoxedMatrix4x4(value, source);
        case 115:
            // AnimationCurve is a class in UnityEngine, so its key casts directly even though it
            // sits in a surrogate-then-Unity pair. Keys 118 for AnimationTriggers and 127 for
            // Gradient do the same.
            return Read((PersistentAnimationCurve)value, source);
        case 116:
            return Read((AnimationCurve)value, source);
        case 117:
            return Read((PersistentAnimationTriggers)value, source);
        case 118:
            return Read((AnimationTriggers)value, source);
        case 119:
            return Read((PersistentBoneWeight)value, source);
        case 120:
            return ReadBoxedBoneWeight(value, source);
        case 121:
            return Read((PersistentBounds)value, source);
        case 122:
            return ReadBoxedBounds(value, source);
        case 123:
            // PersistentUnityEventBase has no partner key for a Unity type. The pairs after it put
            // the surrogate on the even key and the Unity type on the odd key.
            return Read((PersistentUnityEventBase)value, source);
        case 124:
            return Read((PersistentColorBlock)value, source);
        case 125:
            // ColorBlock is a struct, so a null value is turned into default(ColorBlock) inside
            // the helper rather than unboxed here.
            return ReadBoxedColorBlock(value, source);
        case 126:
            return Read((PersistentGradient)value, source);
        case 127:
            return Read((Gradient)value, source);
        case 128:
            return Read((PersistentGradientAlphaKey)value, source);
        case 129:
            return ReadBoxedGradientAlphaKey(value, source);
        case 130:
            return Read((PersistentGradientColorKey)value, source);
        case 131:
            return ReadBoxedGradientColorKey(value, source);
        case 132:
            return Read((PersistentKeyframe)value, source);
        case 133:
            return ReadBoxedKeyframe(value, source);
        case 134:
            return Read((PersistentLayerMask)value, source);
        case 135:
            return ReadBoxedLayerMask(value, source);
        case 136:
            return Read((PersistentLightBakingOutput)value, source);
        case 137:
            return ReadBoxedLightBakingOutput(value, source);
        case 138:
            return Read((PersistentNavigation)value, source);
        case 139:
            return ReadBoxedNavigation(value, source);
        case 140:
            // Keys 140 to 187 pair each particle-system module surrogate with the
            // UnityEngine.ParticleSystem module struct it mirrors. The MinMaxCurve and
            // MinMaxGradient pairs in this range are value structs rather than modules, but they
            // follow the same pattern.
            return Read((PersistentParticleSystemNestedCollisionModule)value, source);
        case 141:
            return ReadBoxedCollisionModule(value, source);
        case 142:
            return Read((PersistentParticleSystemNestedColorBySpeedModule)value, source);
        case 143:
            return ReadBoxedColorBySpeedModule(value, source);
        case 144:
            return Read((PersistentParticleSystemNestedColorOverLifetimeModule)value, source);
        case 145:
            return ReadBoxedColorOverLifetimeModule(value, source);
        case 146:
            return Read((PersistentParticleSystemNestedCustomDataModule)value, source);
        case 147:
            return ReadBoxedCustomDataModule(value, source);
        case 148:
            return Read((PersistentParticleSystemNestedEmissionModule)value, source);
        case 149:
            return ReadBoxedEmissionModule(value, source);
        case 150:
            return Read((PersistentParticleSystemNestedExternalForcesModule)value, source);
        case 151:
            return ReadBoxedExternalForcesModule(value, source);
        case 152:
            return Read((PersistentParticleSystemNestedForceOverLifetimeModule)value, source);
        case 153:
            return ReadBoxedForceOverLifetimeModule(value, source);
        case 154:
            return Read((PersistentParticleSystemNestedInheritVelocityModule)value, source);
        case 155:
            return ReadBoxedInheritVelocityModule(value, source);
        case 156:
            return Read((PersistentParticleSystemNestedLightsModule)value, source);
        case 157:
            return ReadBoxedLightsModule(value, source);
        case 158:
            return Read((PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)value, source);
        case 159:
            return ReadBoxedLimitVelocityOverLifetimeModule(value, source);
        case 160:
            return Read((PersistentParticleSystemNestedMainModule)value, source);
        case 161:
            return ReadBoxedMainModule(value, source);
        case 162:
            return Read((PersistentParticleSystemNestedMinMaxCurve)value, source);
        case 163:
            return ReadBoxedMinMaxCurve(value, source);
        case 164:
            return Read((PersistentParticleSystemNestedMinMaxGradient)value, source);
        case 165:
            return ReadBoxedMinMaxGradient(value, source);
        case 166:
            return Read((PersistentParticleSystemNestedNoiseModule)value, source);
        case 167:
            return ReadBoxedNoiseModule(value, source);
        case 168:
            return Read((PersistentParticleSystemNestedRotationBySpeedModule)value, source);
        case 169:
            return ReadBoxedRotationBySpeedModule(value, source);
        case 170:
            return Read((PersistentParticleSystemNestedRotationOverLifetimeModule)value, source);
        case 171:
            return ReadBoxedRotationOverLifetimeModule(value, source);
        case 172:
            return Read((PersistentParticleSystemNestedShapeModule)value, source);
        case 173:
            return ReadBoxedShapeModule(value, source);
        case 174:
            return Read((PersistentParticleSystemNestedSizeBySpeedModule)value, source);
        case 175:
            return ReadBoxedSizeBySpeedModule(value, source);
        case 176:
            return Read((PersistentParticleSystemNestedSizeOverLifetimeModule)value, source);
        case 177:
            return ReadBoxedSizeOverLifetimeModule(value, source);
        case 178:
            return Read((PersistentParticleSystemNestedSubEmittersModule)value, source);
        case 179:
            return ReadBoxedSubEmittersModule(value, source);
        case 180:
            return Read((PersistentParticleSystemNestedTextureSheetAnimationModule)value, source);
        case 181:
            return ReadBoxedTextureSheetAnimationModule(value, source);
        case 182:
            return Read((PersistentParticleSystemNestedTrailModule)value, source);
        case 183:
            return ReadBoxedTrailModule(value, source);
        case 184:
            return Read((PersistentParticleSystemNestedTriggerModule)value, source);
        case 185:
            return ReadBoxedTriggerModule(value, source);
        case 186:
            return Read((PersistentParticleSystemNestedVelocityOverLifetimeModule)value, source);
        case 187:
            return ReadBoxedVelocityOverLifetimeModule(value, source);
        case 188:
            // Keys 188 to 197 finish the struct pairs: Quaternion, Rect, the SceneManagement
            // Scene, SpriteState and ParticleSystem.Burst.
            return Read((PersistentQuaternion)value, source);
        case 189:
            return ReadBoxedQuaternion(value, source);
        case 190:
            return Read((PersistentRect)value, source);
        case 191:
            return ReadBoxedRect(value, source);
        case 192:
            return Read((PersistentScene)value, source);
        case 193:
            return ReadBoxedScene(value, source);
        case 194:
            return Read((PersistentSpriteState)value, source);
        case 195:
            return ReadBoxedSpriteState(value, source);
        case 196:
            return Read((PersistentParticleSystemNestedBurst)value, source);
        case 197:
            return ReadBoxedBurst(value, source);
        case 198:
            // The non-generic PrimitiveContract is a separate type from every PrimitiveContract<T>
            // above and so has its own key.
            return Read((PrimitiveContract)value, source);
        case 199:
            // Keys 199 to 213 read List<T> with the same element types, in the same order, as the
            // PrimitiveContract pairs at keys 62 to 91. For example, key 203 is List<int>,
            // matching keys 70 and 71. List<T> is a class, so each cast is direct.
            return Read((List<bool>)value, source);
        case 200:
            return Read((List<char>)value, source);
        case 201:
            return Read((List<byte>)value, source);
        case 202:
            return Read((List<short>)value, source);
        case 203:
            return Read((List<int>)value, source);
        case 204:
            return Read((List<long>)value, source);
        case 205:
            return Read((List<ushort>)value, source);
        case 206:
            return Read((List<uint>)value, source);
        case 207:
            return Read((List<ulong>)value, source);
        case 208:
            return Read((List<string>)value, source);
        case 209:
            return Read((List<float>)value, source);
        case 210:
            return Read((List<double>)value, source);
        case 211:
            return Read((List<decimal>)value, source);
        case 212:
            return Read((List<PersistentColor>)value, source);
        case 213:
            return Read((List<PersistentVector4>)value, source);
        default:
            // A negative key or any key above 213 falls through to here. The reader gets null and
            // no data is consumed from source at this level.
            return null;
        }
    }

    /// <summary>
    /// The struct to read into is chosen two ways. A non-null obj is unboxed to Vector2, giving a
    /// copy. A null obj is replaced by default(Vector2), the zero vector. That struct goes to the
    /// Read overload, and the result returns as a new object, so obj's own box is left untouched.
    /// If obj holds a boxed value of some other type, the unboxing cast throws
    /// InvalidCastException.
    /// </summary>
    internal static object ReadBoxedVector2(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Vector2)obj, source);
        }
        return Read(default(Vector2), source);
    }

    /// <summary>
    /// This follows the same null-to-default rule as ReadBoxedVector2. The Vector3 read from the stream is
    /// returned, not written back into obj.
    /// </summary>
    internal static object ReadBoxedVector3(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Vector3)obj, source);
        }
        return Read(default(Vector3), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for Vector4.
    /// </summary>
    internal static object ReadBoxedVector4(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Vector4)obj, source);
        }
        return Read(default(Vector4), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for Color.
    /// </summary>
    internal static object ReadBoxedColor(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            // default(Color) has all four channels at zero, so a null value starts as transparent
            // black, not white.
            return Read((Color)obj, source);
        }
        return Read(default(Color), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for Color32.
    /// </summary>
    internal static object ReadBoxedColor32(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Color32)obj, source);
        }
        // default(Color32) starts with every byte channel, alpha included, at zero.
        return Read(default(Color32), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2. On a null value it starts from default(Matrix4x4), which
    /// is all zeros, not the identity matrix.
    /// </summary>
    internal static object ReadBoxedMatrix4x4(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Matrix4x4)obj, source);
        }
        return Read(default(Matrix4x4), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for BoneWeight.
    /// </summary>
    internal static object ReadBoxedBoneWeight(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((BoneWeight)obj, source);
        }
        // default(BoneWeight) starts with every bone index and every weight at zero.
        return Read(default(BoneWeight), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2. On a null value it starts from default(Bounds), with a
    /// zero center and zero size.
    /// </summary>
    internal static object ReadBoxedBounds(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Bounds)obj, source);
        }
        return Read(default(Bounds), source);
    }

    /// <summary>
    /// The fully qualified name keeps the UnityEngine.UI struct explicit among the many imported
    /// namespaces. Otherwise it follows the same null-to-default rule as ReadBoxedVector2.
    /// </summary>
    internal static object ReadBoxedColorBlock(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.UI.ColorBlock)obj, source);
        }
        // default(ColorBlock) has every color and the color multiplier at zero, which differs from
        // the static ColorBlock.defaultColorBlock value.
        return Read(default(UnityEngine.UI.ColorBlock), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for GradientAlphaKey.
    /// </summary>
    internal static object ReadBoxedGradientAlphaKey(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((GradientAlphaKey)obj, source);
        }
        // default(GradientAlphaKey) starts with alpha 0 at time 0.
        return Read(default(GradientAlphaKey), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for GradientColorKey.
    /// </summary>
    internal static object ReadBoxedGradientColorKey(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((GradientColorKey)obj, source);
        }
        return Read(default(GradientColorKey), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for Keyframe.
    /// </summary>
    internal static object ReadBoxedKeyframe(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((Keyframe)obj, source);
        }
        // default(Keyframe) starts with time, value and both tangents at zero.
        return Read(default(Keyframe), source);
    }

    /// <summary>
    /// The null check follows the same rule as ReadBoxedVector2. default(LayerMask) wraps the mask
    /// value 0, which selects no layers.
    /// </summary>
    internal static object ReadBoxedLayerMask(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((LayerMask)obj, source);
        }
        return Read(default(LayerMask), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedVector2, for LightBakingOutput.
    /// </summary>
    internal static object ReadBoxedLightBakingOutput(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((LightBakingOutput)obj, source);
        }
        // default(LightBakingOutput) starts with every field zero or false.
        return Read(default(LightBakingOutput), source);
    }

    /// <summary>
    /// UnityEngine.UI.Navigation is written out in full, as with ColorBlock, and the
    /// null-to-default rule matches ReadBoxedVector2. default(Navigation) zeroes every field, so
    /// mode is None and every selectOn target is null. That differs from the static
    /// Navigation.defaultNavigation value.
    /// </summary>
    internal static object ReadBoxedNavigation(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.UI.Navigation)obj, source);
        }
        return Read(default(UnityEngine.UI.Navigation), source);
    }

    /// <summary>
    /// The module type is nested inside UnityEngine.ParticleSystem and is named in full. The rule
    /// is the same as ReadBoxedVector2: a non-null obj is unboxed to a CollisionModule copy, and a
    /// null obj becomes default(CollisionModule). The Read overload's result is returned as a new
    /// boxed object, and obj is not changed.
    /// </summary>
    internal static object ReadBoxedCollisionModule(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.ParticleSystem.CollisionModule)obj, source);
        }
        // Unboxing null would throw, so the null case always starts from default(CollisionModule)
        // rather than from obj.
        return Read(default(UnityEngine.ParticleSystem.CollisionModule), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedCollisionModule, for ColorBySpeedModule.
    /// </summary>
    internal static object ReadBoxedColorBySpeedModule(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.ParticleSystem.ColorBySpeedModule)obj, source);
        }
        return Read(default(UnityEngine.ParticleSystem.ColorBySpeedModule), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedCollisionModule, for ColorOverLifetimeModule.
    /// </summary>
    internal static object ReadBoxedColorOverLifetimeModule(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.ParticleSystem.ColorOverLifetimeModule)obj, source);
        }
        // The ColorOverLifetimeModule read from the stream reaches the caller only through this
        // return value.
        return Read(default(UnityEngine.ParticleSystem.ColorOverLifetimeModule), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedCollisionModule, for CustomDataModule.
    /// </summary>
    internal static object ReadBoxedCustomDataModule(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.ParticleSystem.CustomDataModule)obj, source);
        }
        return Read(default(UnityEngine.ParticleSystem.CustomDataModule), source);
    }

    /// <summary>
    /// This follows the same rule as ReadBoxedCollisionModule, for EmissionModule.
    /// </summary>
    internal static object ReadBoxedEmissionModule(object obj, global::ProtoBuf.ProtoReader source)
    {
        if (obj != null)
        {
            return Read((UnityEngine.ParticleSystem.EmissionModule)obj, source);
        }
        // A non-null obj boxing any type other than EmissionModule fails at the unboxing cast
        // above, before the reader moves.
        return Read(default(UnityEngine.ParticleSystem.EmissionModule), source);
    }
}
