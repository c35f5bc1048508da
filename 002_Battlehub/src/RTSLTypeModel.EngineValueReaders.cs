/*
 * Adapts the class's strongly typed Read overloads for callers that hold values as plain object,
 * covering Unity particle system modules and several other engine structs. Each method checks
 * whether it received a value; if not, it reads into that type's default value, otherwise it
 * unboxes the given value and reads into it. The result of Read is then boxed and returned, so the
 * caller gets back a new object rather than the one it passed in. The methods share no state and
 * can be called in any order.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// A null value means there is nothing to read into yet, so the type's default is used as the
	/// starting value. Otherwise the cast unboxes the given object, and Read works on that unboxed
	/// copy. Because the result is boxed again on return, the caller must use the returned object,
	/// not the one it passed.
	/// </summary>
	internal static object ReadBoxedExternalForcesModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ExternalForcesModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.ExternalForcesModule)value, reader);}
	/// <summary>
	/// The cast is an unboxing conversion, so the object must hold exactly this module type. For
	/// example, a boxed LightsModule passed here throws InvalidCastException before Read is called,
	/// and nothing is consumed from the reader.
	/// </summary>
	internal static object ReadBoxedForceOverLifetimeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ForceOverLifetimeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.ForceOverLifetimeModule)value, reader);}
	internal static object ReadBoxedInheritVelocityModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.InheritVelocityModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.InheritVelocityModule)value, reader);}
	internal static object ReadBoxedLightsModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.LightsModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.LightsModule)value, reader);}
	internal static object ReadBoxedLimitVelocityOverLifetimeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule)value, reader);}
	/// <summary>
	/// Both branches cast to object so the conditional expression has a single type. Without the
	/// casts, the two Read results would still match, but the explicit box keeps the return type
	/// the same as the other entries.
	/// </summary>
	internal static object ReadBoxedMainModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MainModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.MainModule)value, reader);}
	/// <summary>
	/// MinMaxCurve uses the same null-to-default rule as the modules above. Any existing fields are
	/// kept or replaced as the Read overload for this type decides.
	/// </summary>
	internal static object ReadBoxedMinMaxCurve(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MinMaxCurve), reader) : (object)Read((global::UnityEngine.ParticleSystem.MinMaxCurve)value, reader);}
	/// <summary>
	/// MinMaxGradient follows the same pattern. A null argument and a boxed default value both
	/// start reading from the same default value.
	/// </summary>
	internal static object ReadBoxedMinMaxGradient(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MinMaxGradient), reader) : (object)Read((global::UnityEngine.ParticleSystem.MinMaxGradient)value, reader);}
	internal static object ReadBoxedNoiseModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.NoiseModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.NoiseModule)value, reader);}
	internal static object ReadBoxedRotationBySpeedModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.RotationBySpeedModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.RotationBySpeedModule)value, reader);}
	internal static object ReadBoxedRotationOverLifetimeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.RotationOverLifetimeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.RotationOverLifetimeModule)value, reader);}
	internal static object ReadBoxedShapeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ShapeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.ShapeModule)value, reader);}
	internal static object ReadBoxedSizeBySpeedModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SizeBySpeedModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.SizeBySpeedModule)value, reader);}
	internal static object ReadBoxedSizeOverLifetimeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.SizeOverLifetimeModule)value, reader);}
	/// <summary>
	/// The sub-emitters module is handled the same way as the other particle system modules. Read
	/// receives it by value through the unboxed copy.
	/// </summary>
	internal static object ReadBoxedSubEmittersModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SubEmittersModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.SubEmittersModule)value, reader);}
	internal static object ReadBoxedTextureSheetAnimationModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TextureSheetAnimationModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.TextureSheetAnimationModule)value, reader);}
	internal static object ReadBoxedTrailModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TrailModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.TrailModule)value, reader);}
	internal static object ReadBoxedTriggerModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TriggerModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.TriggerModule)value, reader);}
	internal static object ReadBoxedVelocityOverLifetimeModule(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule), reader) : (object)Read((global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule)value, reader);}
	/// <summary>
	/// Quaternion uses the same two-branch shape. A boxed value of another engine type fails at the
	/// cast, so a mismatched pairing shows up as an exception rather than as wrong data.
	/// </summary>
	internal static object ReadBoxedQuaternion(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.Quaternion), reader) : (object)Read((global::UnityEngine.Quaternion)value, reader);}
	internal static object ReadBoxedRect(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.Rect), reader) : (object)Read((global::UnityEngine.Rect)value, reader);}
	/// <summary>
	/// Scene comes from the scene management namespace instead of the particle system. The
	/// conversion rules are otherwise the same as for every other method here.
	/// </summary>
	internal static object ReadBoxedScene(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.SceneManagement.Scene), reader) : (object)Read((global::UnityEngine.SceneManagement.Scene)value, reader);}
	/// <summary>
	/// SpriteState comes from the UI namespace and passes through the same null check, unboxing and
	/// boxing steps.
	/// </summary>
	internal static object ReadBoxedSpriteState(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.UI.SpriteState), reader) : (object)Read((global::UnityEngine.UI.SpriteState)value, reader);}
	/// <summary>
	/// Burst is handled the same way as the other particle system types. A null value reads into a
	/// default Burst, and the returned object is a fresh box holding whatever Read produced.
	/// </summary>
	internal static object ReadBoxedBurst(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.Burst), reader) : (object)Read((global::UnityEngine.ParticleSystem.Burst)value, reader);}
}
