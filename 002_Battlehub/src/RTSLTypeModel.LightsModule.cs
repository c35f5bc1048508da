/*
 * Serializes two particle-system module snapshot types to and from protobuf streams, using
 * hand-written field layouts that start at field number 256. Each Write emits a member only when
 * it differs from its default (false, 0, null, or Local for the simulation space), so a default
 * member takes no bytes at all. Read pulls field headers until the current message or sub-item
 * ends, creates its target the first time it needs one, and assigns each known field by number.
 * The two overloads for UnityEngine.ParticleSystem.LightsModule cast to and from the persistent
 * lights type and reuse its exact field numbers and wire types, so both forms share one wire
 * format. Nested curves travel as length-delimited sub-messages handled by the curve overloads of
 * Write and Read.
 */
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;
public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes one lights-module snapshot as fields 256 to 267 in ascending order. The caller must
  /// already have written the enclosing field header or started a sub-item, because this method
  /// only appends the inner fields.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule obj, ProtoWriter dest)
  {
    // Exact-type check: if obj's runtime type is any subclass, TypeModel.ThrowUnexpectedSubtype is
    // called before any bytes are written, so a derived instance is never written with only its
    // base fields.
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule), obj.GetType());
    // Booleans are written only when true, so a false value leaves no field and reads back as
    // whatever the target instance already holds.
    bool var_Enabled = obj.enabled;
    if (var_Enabled)
    {
        ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_Enabled, dest);
    }
    // Floats are skipped only when they compare equal to 0f, which also holds for -0f, so a
    // negative zero reads back as the target's current value. NaN never equals 0f, so it is
    // written.
    float var_Ratio = obj.ratio;
    if (var_Ratio != 0f)
    {
        // With protobuf tag encoding (field << 3 | wire type), field 257 with Fixed32 (type 5)
        // gives 2061, which becomes the varint bytes 8D 10, followed by the four little-endian
        // bytes of the float.
        ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_Ratio, dest);
    }
    bool var_UseRandomDistribution = obj.useRandomDistribution;
    if (var_UseRandomDistribution)
    {
        ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_UseRandomDistribution, dest);
    }
    // The long is written as a plain varint. A negative value therefore takes ten bytes, while a
    // value of 0 takes none.
    long var_Light = obj.light;
    if (var_Light != 0L)
    {
        ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(var_Light, dest);
    }
    bool var_UseParticleColor = obj.useParticleColor;
    if (var_UseParticleColor)
    {
        ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_UseParticleColor, dest);
    }
    bool var_SizeAffectsRange = obj.sizeAffectsRange;
    if (var_SizeAffectsRange)
    {
        ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_SizeAffectsRange, dest);
    }
    bool var_AlphaAffectsIntensity = obj.alphaAffectsIntensity;
    if (var_AlphaAffectsIntensity)
    {
        ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_AlphaAffectsIntensity, dest);
    }
    // A null curve writes nothing. A non-null one becomes a length-delimited field whose body is
    // produced by the curve overload of Write.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Range = obj.range;
    if (var_Range != null)
    {
        ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must be paired with the same token and nested in strict
        // order. The token carries what the writer needs to close the length-delimited block after
        // the inner Write returns.
        SubItemToken var_Range_token = ProtoWriter.StartSubItem(var_Range, dest);
        Write(var_Range, dest);
        ProtoWriter.EndSubItem(var_Range_token, dest);
    }
    float var_RangeMultiplier = obj.rangeMultiplier;
    if (var_RangeMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_RangeMultiplier, dest);
    }
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Intensity = obj.intensity;
    if (var_Intensity != null)
    {
        ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.String, dest);
        SubItemToken var_Intensity_token = ProtoWriter.StartSubItem(var_Intensity, dest);
        Write(var_Intensity, dest);
        ProtoWriter.EndSubItem(var_Intensity_token, dest);
    }
    float var_IntensityMultiplier = obj.intensityMultiplier;
    if (var_IntensityMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_IntensityMultiplier, dest);
    }
    // maxLights is written with WriteInt32 as a varint. A negative count would be sign-extended to
    // ten bytes, and a count of 0 is omitted.
    int var_MaxLights = obj.maxLights;
    if (var_MaxLights != 0)
    {
        ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(var_MaxLights, dest);
    }
  }
  /// <summary>
  /// Reads fields into obj, or into a new instance if obj is null, and returns the instance it
  /// filled. Fields missing from the stream keep obj's current values, so an exact round trip of
  /// default values needs a target that starts at defaults.
  /// </summary>
  private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule obj, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop stops
    // at the boundary the caller set up and never reads into sibling data.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 256:
            // The instance is created lazily and registered with NoteObject right after
            // construction, before any member is assigned, so the reader has it on record while
            // the rest of the message is read.
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.enabled = source.ReadBoolean();
            continue;
        case 257:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.ratio = source.ReadSingle();
            continue;
        case 258:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.useRandomDistribution = source.ReadBoolean();
            continue;
        case 259:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.light = source.ReadInt64();
            continue;
        case 260:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.useParticleColor = source.ReadBoolean();
            continue;
        case 261:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.sizeAffectsRange = source.ReadBoolean();
            continue;
        case 262:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.alphaAffectsIntensity = source.ReadBoolean();
            continue;
        case 263:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            // The existing curve is passed in so the curve reader can fill it in place. The
            // sub-item bracket limits that reader to this field's bytes only.
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve range = obj.range;
            SubItemToken token = ProtoReader.StartSubItem(source);
            range = Read(range, source);
            ProtoReader.EndSubItem(token, source);
            // A null result leaves the current range untouched instead of clearing it.
            if (range != null)
            {
                obj.range = range;
            }
            continue;
        case 264:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.rangeMultiplier = source.ReadSingle();
            continue;
        case 265:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve intensity = obj.intensity;
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            intensity = Read(intensity, source);
            ProtoReader.EndSubItem(token1, source);
            if (intensity != null)
            {
                obj.intensity = intensity;
            }
            continue;
        case 266:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.intensityMultiplier = source.ReadSingle();
            continue;
        case 267:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.maxLights = source.ReadInt32();
            continue;
        // Unknown field numbers are skipped using their wire type. The reader then stays aligned,
        // and streams with extra fields still load.
        default:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
            continue;
      }
    // An empty message, or one holding only unknown fields, still yields a new registered
    // instance, so a null obj is never returned as null.
    if (object.ReferenceEquals(obj, null))
    {
        obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
        ProtoReader.NoteObject(obj, source);
    }
    return obj;
  }
  /// <summary>
  /// Writes a Unity lights module by converting it to the persistent type first. It emits the same
  /// field numbers, wire types and default-skipping rules as the persistent overload, so either
  /// reader can consume the output.
  /// </summary>
  private static void Write(UnityEngine.ParticleSystem.LightsModule obj, ProtoWriter dest)
  {
    // The explicit cast does the conversion, and every field below is read from the converted
    // subject rather than from the Unity value.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule subject = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)obj;
    // The subtype check runs on the converted object, so it rejects only a conversion that yields
    // a subclass.
    if (subject.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule), subject.GetType());
    bool var_Enabled = subject.enabled;
    if (var_Enabled)
    {
        ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_Enabled, dest);
    }
    float var_Ratio = subject.ratio;
    if (var_Ratio != 0f)
    {
        ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_Ratio, dest);
    }
    bool var_UseRandomDistribution = subject.useRandomDistribution;
    if (var_UseRandomDistribution)
    {
        ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_UseRandomDistribution, dest);
    }
    long var_Light = subject.light;
    if (var_Light != 0L)
    {
        ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(var_Light, dest);
    }
    bool var_UseParticleColor = subject.useParticleColor;
    if (var_UseParticleColor)
    {
        ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_UseParticleColor, dest);
    }
    bool var_SizeAffectsRange = subject.sizeAffectsRange;
    if (var_SizeAffectsRange)
    {
        ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_SizeAffectsRange, dest);
    }
    bool var_AlphaAffectsIntensity = subject.alphaAffectsIntensity;
    if (var_AlphaAffectsIntensity)
    {
        ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_AlphaAffectsIntensity, dest);
    }
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Range = subject.range;
    if (var_Range != null)
    {
        ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
        SubItemToken var_Range_token = ProtoWriter.StartSubItem(var_Range, dest);
        Write(var_Range, dest);
        ProtoWriter.EndSubItem(var_Range_token, dest);
    }
    float var_RangeMultiplier = subject.rangeMultiplier;
    if (var_RangeMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_RangeMultiplier, dest);
    }
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Intensity = subject.intensity;
    if (var_Intensity != null)
    {
        ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.String, dest);
        SubItemToken var_Intensity_token = ProtoWriter.StartSubItem(var_Intensity, dest);
        Write(var_Intensity, dest);
        ProtoWriter.EndSubItem(var_Intensity_token, dest);
    }
    float var_IntensityMultiplier = subject.intensityMultiplier;
    if (var_IntensityMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_IntensityMultiplier, dest);
    }
    int var_MaxLights = subject.maxLights;
    if (var_MaxLights != 0)
    {
        ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(var_MaxLights, dest);
    }
  }
  /// <summary>
  /// Reads a Unity lights module by converting the partial value to the persistent type, filling
  /// that type field by field, and converting it back on return.
  /// </summary>
  private static UnityEngine.ParticleSystem.LightsModule Read(UnityEngine.ParticleSystem.LightsModule partiallyCreatedObj, ProtoReader source)
  {
    // The converted value becomes the fill target. The lazy-creation branches below run only if
    // this conversion yields null.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule obj = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)partiallyCreatedObj;
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 256:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.enabled = source.ReadBoolean();
            continue;
        case 257:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.ratio = source.ReadSingle();
            continue;
        case 258:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.useRandomDistribution = source.ReadBoolean();
            continue;
        case 259:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.light = source.ReadInt64();
            continue;
        case 260:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.useParticleColor = source.ReadBoolean();
            continue;
        case 261:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.sizeAffectsRange = source.ReadBoolean();
            continue;
        case 262:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.alphaAffectsIntensity = source.ReadBoolean();
            continue;
        case 263:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            // As in the persistent reader, the nested curve is filled in place within its own
            // sub-item, and a null result keeps the previous curve.
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve range = obj.range;
            SubItemToken token = ProtoReader.StartSubItem(source);
            range = Read(range, source);
            ProtoReader.EndSubItem(token, source);
            if (range != null)
            {
                obj.range = range;
            }
            continue;
        case 264:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.rangeMultiplier = source.ReadSingle();
            continue;
        case 265:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve intensity = obj.intensity;
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            intensity = Read(intensity, source);
            ProtoReader.EndSubItem(token1, source);
            if (intensity != null)
            {
                obj.intensity = intensity;
            }
            continue;
        case 266:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.intensityMultiplier = source.ReadSingle();
            continue;
        case 267:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            obj.maxLights = source.ReadInt32();
            continue;
        // Unknown fields are skipped the same way as in the persistent reader, which keeps both
        // readers accepting the same streams.
        default:
            if (object.ReferenceEquals(obj, null))
            {
                obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
                ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
            continue;
      }
    if (object.ReferenceEquals(obj, null))
    {
        obj = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule();
        ProtoReader.NoteObject(obj, source);
    }
    // The persistent instance is converted back through the explicit cast, so the caller receives
    // a Unity module rather than the snapshot object.
    return (UnityEngine.ParticleSystem.LightsModule)obj;
  }
  /// <summary>
  /// Writes a limit-velocity snapshot as fields 256 to 271. It follows the same default-skipping
  /// and exact-type rules as the lights writer, with its own field numbering.
  /// </summary>
  private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)) TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule), obj.GetType());
    bool var_Enabled = obj.enabled;
    if (var_Enabled)
    {
        ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_Enabled, dest);
    }
    // Each axis curve (fields 257, 259, 261) is followed by its float multiplier (258, 260, 262),
    // and each is skipped on its own. A null curve with a nonzero multiplier therefore writes only
    // the multiplier.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_LimitX = obj.limitX;
    if (var_LimitX != null)
    {
        ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
        SubItemToken var_LimitX_token = ProtoWriter.StartSubItem(var_LimitX, dest);
        Write(var_LimitX, dest);
        ProtoWriter.EndSubItem(var_LimitX_token, dest);
    }
    float var_LimitXMultiplier = obj.limitXMultiplier;
    if (var_LimitXMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_LimitXMultiplier, dest);
    }
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_LimitY = obj.limitY;
    if (var_LimitY != null)
    {
        ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
        SubItemToken var_LimitY_token = ProtoWriter.StartSubItem(var_LimitY, dest);
        Write(var_LimitY, dest);
        ProtoWriter.EndSubItem(var_LimitY_token, dest);
    }
    float var_LimitYMultiplier = obj.limitYMultiplier;
    if (var_LimitYMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_LimitYMultiplier, dest);
    }
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_LimitZ = obj.limitZ;
    if (var_LimitZ != null)
    {
        ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, dest);
        SubItemToken var_LimitZ_token = ProtoWriter.StartSubItem(var_LimitZ, dest);
        Write(var_LimitZ, dest);
        ProtoWriter.EndSubItem(var_LimitZ_token, dest);
    }
    float var_LimitZMultiplier = obj.limitZMultiplier;
    if (var_LimitZMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_LimitZMultiplier, dest);
    }
    // The combined limit curve and its multiplier take fields 263 and 264. A reader sees them as
    // separate from the per-axis fields above.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Limit = obj.limit;
    if (var_Limit != null)
    {
        ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
        SubItemToken var_Limit_token = ProtoWriter.StartSubItem(var_Limit, dest);
        Write(var_Limit, dest);
        ProtoWriter.EndSubItem(var_Limit_token, dest);
    }
    float var_LimitMultiplier = obj.limitMultiplier;
    if (var_LimitMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_LimitMultiplier, dest);
    }
    // Dampen follows the float rule: it is omitted at exactly 0f or -0f and written for any other
    // value, including NaN.
    float var_Dampen = obj.dampen;
    if (var_Dampen != 0f)
    {
        ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_Dampen, dest);
    }
    bool var_SeparateAxes = obj.separateAxes;
    if (var_SeparateAxes)
    {
        ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_SeparateAxes, dest);
    }
    // The default enum member is Local, so only other spaces are written. A reader that finds no
    // field 267 keeps its target's current space.
    UnityEngine.ParticleSystemSimulationSpace var_Space = obj.space;
    if (var_Space != UnityEngine.ParticleSystemSimulationSpace.Local)
    {
        ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Variant, dest);
        // The enum goes out as its underlying int value in a varint. Renumbering the enum members
        // would change how stored data reads back.
        ProtoWriter.WriteInt32((int)var_Space, dest);
    }
    // Drag uses the same curve-then-multiplier pattern as the limits, on fields 268 and 269.
    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve var_Drag = obj.drag;
    if (var_Drag != null)
    {
        ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.String, dest);
        SubItemToken var_Drag_token = ProtoWriter.StartSubItem(var_Drag, dest);
        Write(var_Drag, dest);
        ProtoWriter.EndSubItem(var_Drag_token, dest);
    }
    float var_DragMultiplier = obj.dragMultiplier;
    if (var_DragMultiplier != 0f)
    {
        ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(var_DragMultiplier, dest);
    }
    // The two drag flags (270 and 271) are written only when true. These are the last fields, so
    // this module's numbering ends at 271.
    bool var_MultiplyDragByParticleSize = obj.multiplyDragByParticleSize;
    if (var_MultiplyDragByParticleSize)
    {
        ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_MultiplyDragByParticleSize, dest);
    }
    bool var_MultiplyDragByParticleVelocity = obj.multiplyDragByParticleVelocity;
    if (var_MultiplyDragByParticleVelocity)
    {
        ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(var_MultiplyDragByParticleVelocity, dest);
    }
  }
}
