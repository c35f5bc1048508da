using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Each of these adapters takes the current value as object and returns object, so every result
	/// is boxed. A struct passed in is unboxed to a copy, and the copy is what gets read into, so
	/// the caller must store the returned object; the boxed argument itself is left as it was.
	/// </summary>
	internal static object _151(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ExternalForcesModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.ExternalForcesModule)value, reader);}
	internal static object _153(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ForceOverLifetimeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.ForceOverLifetimeModule)value, reader);}
	internal static object _155(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.InheritVelocityModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.InheritVelocityModule)value, reader);}
	internal static object _157(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.LightsModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.LightsModule)value, reader);}
	internal static object _159(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule)value, reader);}
	/// <summary>
	/// The module types are structs, so default here is an empty value and not one obtained from a
	/// live particle system. Whatever the typed Read sets on it is all the result holds.
	/// </summary>
	internal static object _161(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MainModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.MainModule)value, reader);}
	/// <summary>
	/// MinMaxCurve and MinMaxGradient are value types read on the same null-or-unbox pattern as the
	/// modules. Fields missing from the stream keep their default values.
	/// </summary>
	internal static object _163(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MinMaxCurve), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.MinMaxCurve)value, reader);}
	internal static object _165(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.MinMaxGradient), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.MinMaxGradient)value, reader);}
	internal static object _167(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.NoiseModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.NoiseModule)value, reader);}
	internal static object _169(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.RotationBySpeedModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.RotationBySpeedModule)value, reader);}
	internal static object _171(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.RotationOverLifetimeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.RotationOverLifetimeModule)value, reader);}
	internal static object _173(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.ShapeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.ShapeModule)value, reader);}
	internal static object _175(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SizeBySpeedModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.SizeBySpeedModule)value, reader);}
	internal static object _177(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.SizeOverLifetimeModule)value, reader);}
	internal static object _179(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.SubEmittersModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.SubEmittersModule)value, reader);}
	internal static object _181(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TextureSheetAnimationModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.TextureSheetAnimationModule)value, reader);}
	internal static object _183(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TrailModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.TrailModule)value, reader);}
	internal static object _185(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.TriggerModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.TriggerModule)value, reader);}
	internal static object _187(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule)value, reader);}
	/// <summary>
	/// When value is null, the result starts from default(Quaternion), which is all zeros and not
	/// the identity rotation. Unless the stream supplies all four components, the rotation read
	/// back is not normalized.
	/// </summary>
	internal static object _189(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.Quaternion), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.Quaternion)value, reader);}
	internal static object _191(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.Rect), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.Rect)value, reader);}
	/// <summary>
	/// A default Scene stands for no loaded scene. Reading into it only sets what the typed Read
	/// overload assigns.
	/// </summary>
	internal static object _193(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.SceneManagement.Scene), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.SceneManagement.Scene)value, reader);}
	internal static object _195(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.UI.SpriteState), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.UI.SpriteState)value, reader);}
	/// <summary>
	/// Burst follows the same rule: a null value starts from default(Burst), and any other value
	/// must be a boxed Burst or the cast throws.
	/// </summary>
	internal static object _197(object value, global::ProtoBuf.ProtoReader reader) {return value==null ? (object)Read(default(global::UnityEngine.ParticleSystem.Burst), (global::ProtoBuf.ProtoReader)reader) : (object)Read((global::UnityEngine.ParticleSystem.Burst)value, reader);}
}
