/*
 * Routes protobuf-net serialization of one value to a writer for its specific type. The TypeModel
 * base passes Serialize an integer key and the value typed as object. The switch maps each key
 * from 0 to 213 to exactly one cast and one Write overload call. The cast fixes which overload the
 * compiler binds, so the key alone decides which writer runs and how the value is read. Writers
 * for persistent wrapper types, the engine types they mirror, PrimitiveContract payloads and
 * generic lists all write through the same ProtoWriter. Keys outside that range write nothing.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Runtime.CompilerServices;
using global::ProtoBuf;

public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Override of the protobuf-net TypeModel hook that writes an object once the model has
    /// resolved its type to an integer key. The caller must pass a value whose runtime type matches
    /// the type cast at that key. A mismatch makes the cast throw InvalidCastException before any
    /// bytes are written. For value-type keys such as Vector2, Color or the particle modules, a
    /// null value fails on unboxing with NullReferenceException. For class-type keys, a null
    /// reaches the Write overload unchanged. This method does not check writer; it only forwards
    /// it.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer)
    {
        // Each case is one cast, one call and an immediate return, so exactly one writer runs per
        // call and nothing follows it. Keys run contiguously from 0 to 213, one per case. Moving a
        // type to a different number changes which writer that number reaches. A new type needs
        // its own key and its own case here.
        switch (key)
        {
            // Key 0 casts to AssetItem and binds the Write(AssetItem, ProtoWriter) overload. For
            // example, Serialize(0, someAssetItem, w) writes that item through w and returns.
            // Passing the same object with key 1 would instead try a PersistentGameObject cast and
            // throw.
            case 0: Write((global::Battlehub.RTSL.Interface.AssetItem)value, writer); return;
            case 1: Write((global::Battlehub.RTSL.PersistentGameObject)value, writer); return;
            case 2: Write((global::UnityEngine.Battlehub.SL2.PersistentMaterial)value, writer); return;
            // Keys follow no namespace or alphabetical order; for example, PersistentComponent
            // sits at 3 between Material and Mesh. Find a type by searching its name, not by
            // guessing its number.
            case 3: Write((global::Battlehub.RTSL.PersistentComponent)value, writer); return;
            case 4: Write((global::UnityEngine.Battlehub.SL2.PersistentMesh)value, writer); return;
            case 5: Write((global::UnityEngine.Battlehub.SL2.PersistentTexture)value, writer); return;
            case 6: Write((global::UnityEngine.Battlehub.SL2.PersistentFlare)value, writer); return;
            case 7: Write((global::UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)value, writer); return;
            case 8: Write((global::UnityEngine.Battlehub.SL2.PersistentSprite)value, writer); return;
            case 9: Write((global::UnityEngine.Battlehub.SL2.PersistentAvatar)value, writer); return;
            case 10: Write((global::UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)value, writer); return;
            case 11: Write((global::UnityEngine.Battlehub.SL2.PersistentFont)value, writer); return;
            case 12: Write((global::Battlehub.RTSL.PersistentRuntimePrefab)value, writer); return;
            case 13: Write((global::UnityEngine.Battlehub.SL2.PersistentRenderer)value, writer); return;
            case 14: Write((global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer)value, writer); return;
            case 15: Write((global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)value, writer); return;
            case 16: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)value, writer); return;
            case 17: Write((global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)value, writer); return;
            case 18: Write((global::UnityEngine.Battlehub.SL2.PersistentMeshFilter)value, writer); return;
            case 19: Write((global::UnityEngine.Battlehub.SL2.PersistentRigidbody)value, writer); return;
            case 20: Write((global::UnityEngine.Battlehub.SL2.PersistentBoxCollider)value, writer); return;
            // PersistentCollider has its own key (21), separate from the box, sphere, capsule and
            // mesh collider keys around it. Each of these casts binds its own overload, so a value
            // is written by the writer for the key it arrives with, not by a shared collider
            // writer.
            case 21: Write((global::UnityEngine.Battlehub.SL2.PersistentCollider)value, writer); return;
            case 22: Write((global::UnityEngine.Battlehub.SL2.PersistentSphereCollider)value, writer); return;
            case 23: Write((global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider)value, writer); return;
            case 24: Write((global::UnityEngine.Battlehub.SL2.PersistentMeshCollider)value, writer); return;
            case 25: Write((global::UnityEngine.Battlehub.SL2.PersistentCamera)value, writer); return;
            // PersistentBehaviour (26) and PersistentMonoBehaviour (31) are distinct keys with
            // distinct casts. The overload used depends only on the number received, not on any
            // relation between these types.
            case 26: Write((global::UnityEngine.Battlehub.SL2.PersistentBehaviour)value, writer); return;
            case 27: Write((global::UnityEngine.Battlehub.SL2.PersistentLight)value, writer); return;
            case 28: Write((global::UnityEngine.Battlehub.SL2.PersistentAnimator)value, writer); return;
            case 29: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)value, writer); return;
            case 30: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)value, writer); return;
            case 31: Write((global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)value, writer); return;
            case 32: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)value, writer); return;
            case 33: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)value, writer); return;
            case 34: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)value, writer); return;
            case 35: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)value, writer); return;
            case 36: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)value, writer); return;
            case 37: Write((global::UnityEngine.Battlehub.SL2.PersistentCanvas)value, writer); return;
            case 38: Write((global::UnityEngine.Battlehub.SL2.PersistentSkybox)value, writer); return;
            case 39: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentButton)value, writer); return;
            case 40: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable)value, writer); return;
            // PersistentTransform at 41 is in the Battlehub.RTSL namespace, while
            // PersistentRectTransform at 53 is in UnityEngine.Battlehub.SL2. They are separate
            // keys bound to separate overloads.
            case 41: Write((global::Battlehub.RTSL.PersistentTransform)value, writer); return;
            case 42: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystem)value, writer); return;
            case 43: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)value, writer); return;
            case 44: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)value, writer); return;
            case 45: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic)value, writer); return;
            case 46: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)value, writer); return;
            case 47: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentImage)value, writer); return;
            case 48: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentText)value, writer); return;
            // Key 49 and key 61 both use the RTCommon namespace but name different types: the
            // component wrapper and its event type. Keep them apart when adding neighbours.
            case 49: Write((global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)value, writer); return;
            case 50: Write((global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)value, writer); return;
            case 51: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentOutline)value, writer); return;
            case 52: Write((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)value, writer); return;
            case 53: Write((global::UnityEngine.Battlehub.SL2.PersistentRectTransform)value, writer); return;
            case 54: Write((global::UnityEngine.Battlehub.SL2.PersistentRenderTexture)value, writer); return;
            case 55: Write((global::UnityEngine.Battlehub.SL2.PersistentTexture2D)value, writer); return;
            case 56: Write((global::UnityEngine.Battlehub.SL2.PersistentTexture3D)value, writer); return;
            case 57: Write((global::Battlehub.RTSL.PersistentRuntimeScene)value, writer); return;
            // Keys 58, 60 and 61 are event types nested under or tied to Button, MaskableGraphic
            // and ExposeToEditor. Key 59 is the general PersistentUnityEvent. Each has its own
            // writer.
            case 58: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)value, writer); return;
            case 59: Write((global::Battlehub.RTSL.PersistentUnityEvent)value, writer); return;
            case 60: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)value, writer); return;
            case 61: Write((global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)value, writer); return;
            // Keys 62 to 91 are PrimitiveContract closed over one element type each. Even keys
            // take the array form and odd keys the single value; for example, 70 is
            // PrimitiveContract<int[]> and 71 is PrimitiveContract<int>. Each closed generic is a
            // separate runtime type, so a PrimitiveContract<int> sent with key 70 fails the cast.
            case 62: Write((global::Battlehub.RTSL.PrimitiveContract<bool[]>)value, writer); return;
            case 63: Write((global::Battlehub.RTSL.PrimitiveContract<bool>)value, writer); return;
            case 64: Write((global::Battlehub.RTSL.PrimitiveContract<char[]>)value, writer); return;
            case 65: Write((global::Battlehub.RTSL.PrimitiveContract<char>)value, writer); return;
            case 66: Write((global::Battlehub.RTSL.PrimitiveContract<byte[]>)value, writer); return;
            case 67: Write((global::Battlehub.RTSL.PrimitiveContract<byte>)value, writer); return;
            case 68: Write((global::Battlehub.RTSL.PrimitiveContract<short[]>)value, writer); return;
            case 69: Write((global::Battlehub.RTSL.PrimitiveContract<short>)value, writer); return;
            case 70: Write((global::Battlehub.RTSL.PrimitiveContract<int[]>)value, writer); return;
            case 71: Write((global::Battlehub.RTSL.PrimitiveContract<int>)value, writer); return;
            case 72: Write((global::Battlehub.RTSL.PrimitiveContract<long[]>)value, writer); return;
            case 73: Write((global::Battlehub.RTSL.PrimitiveContract<long>)value, writer); return;
            case 74: Write((global::Battlehub.RTSL.PrimitiveContract<ushort[]>)value, writer); return;
            case 75: Write((global::Battlehub.RTSL.PrimitiveContract<ushort>)value, writer); return;
            case 76: Write((global::Battlehub.RTSL.PrimitiveContract<uint[]>)value, writer); return;
            case 77: Write((global::Battlehub.RTSL.PrimitiveContract<uint>)value, writer); return;
            case 78: Write((global::Battlehub.RTSL.PrimitiveContract<ulong[]>)value, writer); return;
            case 79: Write((global::Battlehub.RTSL.PrimitiveContract<ulong>)value, writer); return;
            case 80: Write((global::Battlehub.RTSL.PrimitiveContract<string[]>)value, writer); return;
            // Keys 80 and 81 keep the same array-then-scalar order for string as the numeric types
            // above. Because string is a reference type, both variants still go through the
            // generic contract writer, not a separate string path.
            case 81: Write((global::Battlehub.RTSL.PrimitiveContract<string>)value, writer); return;
            case 82: Write((global::Battlehub.RTSL.PrimitiveContract<float[]>)value, writer); return;
            case 83: Write((global::Battlehub.RTSL.PrimitiveContract<float>)value, writer); return;
            case 84: Write((global::Battlehub.RTSL.PrimitiveContract<double[]>)value, writer); return;
            case 85: Write((global::Battlehub.RTSL.PrimitiveContract<double>)value, writer); return;
            case 86: Write((global::Battlehub.RTSL.PrimitiveContract<decimal[]>)value, writer); return;
            case 87: Write((global::Battlehub.RTSL.PrimitiveContract<decimal>)value, writer); return;
            // Keys 88 to 91 extend the contract pattern to two project types, PersistentColor and
            // PersistentVector4, again array at the even key and scalar at the odd one. Key 91
            // closes the contract run.
            case 88: Write((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor[]>)value, writer); return;
            case 89: Write((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor>)value, writer); return;
            case 90: Write((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4[]>)value, writer); return;
            case 91: Write((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4>)value, writer); return;
            // IntArray at 92 is a separate type from PrimitiveContract<int[]> at 70, so the two
            // keys bind different overloads and are not interchangeable.
            case 92: Write((global::Battlehub.RTSL.IntArray)value, writer); return;
            // Keys 93 to 98 cover the Interface types for project items, asset bundles, project
            // info, prefab parts and previews, each bound to its own writer.
            case 93: Write((global::Battlehub.RTSL.Interface.ProjectItem)value, writer); return;
            case 94: Write((global::Battlehub.RTSL.Interface.AssetBundleItemInfo)value, writer); return;
            case 95: Write((global::Battlehub.RTSL.Interface.AssetBundleInfo)value, writer); return;
            case 96: Write((global::Battlehub.RTSL.Interface.ProjectInfo)value, writer); return;
            case 97: Write((global::Battlehub.RTSL.Interface.PrefabPart)value, writer); return;
            case 98: Write((global::Battlehub.RTSL.Interface.Preview)value, writer); return;
            // Keys 99 to 102 cover the descriptor, persistent-call, argument-cache and base
            // PersistentObject types. PersistentObject has its own key here, so objects cast to it
            // use its writer directly.
            case 99: Write((global::Battlehub.RTSL.PersistentDescriptor)value, writer); return;
            case 100: Write((global::Battlehub.RTSL.PersistentPersistentCall)value, writer); return;
            case 101: Write((global::Battlehub.RTSL.PersistentArgumentCache)value, writer); return;
            case 102: Write((global::Battlehub.RTSL.PersistentObject)value, writer); return;
            // From 103 onward, keys mostly come in pairs: a persistent wrapper followed by the
            // engine type it mirrors, such as PersistentVector2 at 103 and Vector2 at 104. Both
            // forms have writers, so either the wrapper or the raw engine value can be serialized.
            case 103: Write((global::UnityEngine.Battlehub.SL2.PersistentVector2)value, writer); return;
            // Vector2 is a struct, so this cast unboxes and requires a boxed Vector2 exactly. A
            // boxed PersistentVector2 arriving with key 104 throws InvalidCastException instead of
            // being converted.
            case 104: Write((global::UnityEngine.Vector2)value, writer); return;
            case 105: Write((global::Battlehub.RTSL.PersistentVector3)value, writer); return;
            case 106: Write((global::UnityEngine.Vector3)value, writer); return;
            case 107: Write((global::Battlehub.RTSL.PersistentVector4)value, writer); return;
            case 108: Write((global::UnityEngine.Vector4)value, writer); return;
            case 109: Write((global::Battlehub.RTSL.PersistentColor)value, writer); return;
            case 110: Write((global::UnityEngine.Color)value, writer); return;
            case 111: Write((global::UnityEngine.Battlehub.SL2.PersistentColor32)value, writer); return;
            case 112: Write((global::UnityEngine.Color32)value, writer); return;
            case 113: Write((global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4)value, writer); return;
            // The pairing continues through Matrix4x4 at 113 and 114. The wrapper always precedes
            // the engine type in each pair up to Bounds at 121 and 122.
            case 114: Write((global::UnityEngine.Matrix4x4)value, writer); return;
            case 115: Write((global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve)value, writer); return;
            case 116: Write((global::UnityEngine.AnimationCurve)value, writer); return;
            case 117: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)value, writer); return;
            case 118: Write((global::UnityEngine.UI.AnimationTriggers)value, writer); return;
            case 119: Write((global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)value, writer); return;
            case 120: Write((global::UnityEngine.BoneWeight)value, writer); return;
            case 121: Write((global::UnityEngine.Battlehub.SL2.PersistentBounds)value, writer); return;
            case 122: Write((global::UnityEngine.Bounds)value, writer); return;
            // PersistentUnityEventBase at 123 has no engine partner, which shifts the parity of
            // the pairs. Before it, wrappers sit at odd keys (121 PersistentBounds); after it,
            // they sit at even keys (124 PersistentColorBlock, 125 ColorBlock). Check both
            // neighbours before inserting near here.
            case 123: Write((global::Battlehub.RTSL.PersistentUnityEventBase)value, writer); return;
            case 124: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)value, writer); return;
            case 125: Write((global::UnityEngine.UI.ColorBlock)value, writer); return;
            case 126: Write((global::UnityEngine.Battlehub.SL2.PersistentGradient)value, writer); return;
            case 127: Write((global::UnityEngine.Gradient)value, writer); return;
            case 128: Write((global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)value, writer); return;
            case 129: Write((global::UnityEngine.GradientAlphaKey)value, writer); return;
            case 130: Write((global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)value, writer); return;
            case 131: Write((global::UnityEngine.GradientColorKey)value, writer); return;
            case 132: Write((global::UnityEngine.Battlehub.SL2.PersistentKeyframe)value, writer); return;
            case 133: Write((global::UnityEngine.Keyframe)value, writer); return;
            case 134: Write((global::UnityEngine.Battlehub.SL2.PersistentLayerMask)value, writer); return;
            case 135: Write((global::UnityEngine.LayerMask)value, writer); return;
            case 136: Write((global::UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value, writer); return;
            case 137: Write((global::UnityEngine.LightBakingOutput)value, writer); return;
            case 138: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value, writer); return;
            case 139: Write((global::UnityEngine.UI.Navigation)value, writer); return;
            // Keys 140 to 187 pair each ParticleSystem module or helper struct with its nested
            // wrapper. For example, 160 is the MainModule wrapper and 161 is
            // ParticleSystem.MainModule. MinMaxCurve (162, 163) and MinMaxGradient (164, 165) sit
            // among the modules in the same wrapper-then-engine order.
            case 140: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule)value, writer); return;
            case 141: Write((global::UnityEngine.ParticleSystem.CollisionModule)value, writer); return;
            case 142: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule)value, writer); return;
            case 143: Write((global::UnityEngine.ParticleSystem.ColorBySpeedModule)value, writer); return;
            case 144: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule)value, writer); return;
            case 145: Write((global::UnityEngine.ParticleSystem.ColorOverLifetimeModule)value, writer); return;
            case 146: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)value, writer); return;
            case 147: Write((global::UnityEngine.ParticleSystem.CustomDataModule)value, writer); return;
            case 148: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value, writer); return;
            case 149: Write((global::UnityEngine.ParticleSystem.EmissionModule)value, writer); return;
            case 150: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value, writer); return;
            case 151: Write((global::UnityEngine.ParticleSystem.ExternalForcesModule)value, writer); return;
            case 152: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)value, writer); return;
            case 153: Write((global::UnityEngine.ParticleSystem.ForceOverLifetimeModule)value, writer); return;
            case 154: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule)value, writer); return;
            case 155: Write((global::UnityEngine.ParticleSystem.InheritVelocityModule)value, writer); return;
            case 156: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)value, writer); return;
            case 157: Write((global::UnityEngine.ParticleSystem.LightsModule)value, writer); return;
            case 158: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)value, writer); return;
            case 159: Write((global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule)value, writer); return;
            case 160: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)value, writer); return;
            case 161: Write((global::UnityEngine.ParticleSystem.MainModule)value, writer); return;
            case 162: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)value, writer); return;
            case 163: Write((global::UnityEngine.ParticleSystem.MinMaxCurve)value, writer); return;
            case 164: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)value, writer); return;
            case 165: Write((global::UnityEngine.ParticleSystem.MinMaxGradient)value, writer); return;
            case 166: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)value, writer); return;
            case 167: Write((global::UnityEngine.ParticleSystem.NoiseModule)value, writer); return;
            case 168: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value, writer); return;
            case 169: Write((global::UnityEngine.ParticleSystem.RotationBySpeedModule)value, writer); return;
            case 170: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value, writer); return;
            case 171: Write((global::UnityEngine.ParticleSystem.RotationOverLifetimeModule)value, writer); return;
            case 172: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)value, writer); return;
            case 173: Write((global::UnityEngine.ParticleSystem.ShapeModule)value, writer); return;
            case 174: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule)value, writer); return;
            case 175: Write((global::UnityEngine.ParticleSystem.SizeBySpeedModule)value, writer); return;
            case 176: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)value, writer); return;
            case 177: Write((global::UnityEngine.ParticleSystem.SizeOverLifetimeModule)value, writer); return;
            case 178: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)value, writer); return;
            case 179: Write((global::UnityEngine.ParticleSystem.SubEmittersModule)value, writer); return;
            case 180: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule)value, writer); return;
            case 181: Write((global::UnityEngine.ParticleSystem.TextureSheetAnimationModule)value, writer); return;
            case 182: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)value, writer); return;
            case 183: Write((global::UnityEngine.ParticleSystem.TrailModule)value, writer); return;
            case 184: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value, writer); return;
            case 185: Write((global::UnityEngine.ParticleSystem.TriggerModule)value, writer); return;
            case 186: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)value, writer); return;
            case 187: Write((global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule)value, writer); return;
            // After the particle modules, the wrapper-then-engine pairs continue with Quaternion
            // (188, 189), Rect (190, 191), Scene (192, 193), SpriteState (194, 195) and
            // ParticleSystem.Burst (196, 197).
            case 188: Write((global::Battlehub.RTSL.PersistentQuaternion)value, writer); return;
            case 189: Write((global::UnityEngine.Quaternion)value, writer); return;
            case 190: Write((global::UnityEngine.Battlehub.SL2.PersistentRect)value, writer); return;
            case 191: Write((global::UnityEngine.Rect)value, writer); return;
            case 192: Write((global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value, writer); return;
            // Scene is a struct in UnityEngine.SceneManagement, so key 193 unboxes like the other
            // engine value types and needs a boxed Scene.
            case 193: Write((global::UnityEngine.SceneManagement.Scene)value, writer); return;
            case 194: Write((global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value, writer); return;
            case 195: Write((global::UnityEngine.UI.SpriteState)value, writer); return;
            case 196: Write((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value, writer); return;
            case 197: Write((global::UnityEngine.ParticleSystem.Burst)value, writer); return;
            // Key 198 casts to the non-generic PrimitiveContract, not to any of the closed
            // generics at 62 to 91. Which of these writers runs depends on the key passed in, not
            // on the value's generic arguments.
            case 198: Write((global::Battlehub.RTSL.PrimitiveContract)value, writer); return;
            // Keys 199 to 213 are List<T> for the same element types, in the same order as the
            // scalar contracts: bool through decimal, then PersistentColor and PersistentVector4.
            // For example, a List<int> must arrive with key 203. A different list type with that
            // key fails the cast.
            case 199: Write((global::System.Collections.Generic.List<bool>)value, writer); return;
            case 200: Write((global::System.Collections.Generic.List<char>)value, writer); return;
            case 201: Write((global::System.Collections.Generic.List<byte>)value, writer); return;
            case 202: Write((global::System.Collections.Generic.List<short>)value, writer); return;
            case 203: Write((global::System.Collections.Generic.List<int>)value, writer); return;
            case 204: Write((global::System.Collections.Generic.List<long>)value, writer); return;
            case 205: Write((global::System.Collections.Generic.List<ushort>)value, writer); return;
            case 206: Write((global::System.Collections.Generic.List<uint>)value, writer); return;
            case 207: Write((global::System.Collections.Generic.List<ulong>)value, writer); return;
            case 208: Write((global::System.Collections.Generic.List<string>)value, writer); return;
            case 209: Write((global::System.Collections.Generic.List<float>)value, writer); return;
            case 210: Write((global::System.Collections.Generic.List<double>)value, writer); return;
            case 211: Write((global::System.Collections.Generic.List<decimal>)value, writer); return;
            case 212: Write((global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor>)value, writer); return;
            case 213: Write((global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4>)value, writer); return;
        // Any other key, including negative numbers or 214 and above, returns without writing and
        // without throwing. The value is then simply missing from the output, and the caller gets
        // no signal.
        default: return;
        }
    }
}
