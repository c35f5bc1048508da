/*
 * Reads and writes a particle trail module's settings as protocol buffer data through
 * protobuf-net's ProtoReader and ProtoWriter, using field numbers 256 to 276 for its twenty-one
 * settings. Write casts a UnityEngine.ParticleSystem.TrailModule to
 * PersistentParticleSystemNestedTrailModule, checks the exact type, and emits only the settings
 * that differ from their defaults. Nested settings go out and come back as length-delimited
 * sub-messages through other Read and Write overloads. Both Read methods share one field-number
 * switch: one fills the persistent type directly, and the other casts a TrailModule to it, fills
 * it and casts it back. Each Read creates its target on the first field seen, or after the loop
 * when the data has no fields.
 */
#pragma warning disable
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Fills value from the current message, or creates a new instance when value is null. Fields
    /// that do not appear in the data keep whatever value already holds. If the caller passes an
    /// object with enabled already true and the data omits field 256, which Write does for false,
    /// the result still has enabled true.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the loop.
        // If a field number repeats, the scalar cases assign it again, so the last occurrence
        // wins.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 256:
                    // The target is created only when a field arrives and value is still null.
                    // ProtoReader.NoteObject registers the new instance with the reader before any
                    // of its fields are assigned. Every case below repeats this guard, because any
                    // field may be the first one in the data.
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.enabled = source.ReadBoolean();
                    break;
                case 257:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    // The enum arrives as a plain Int32 and is cast without a range check, so a
                    // number outside the enum's defined members is stored as it is.
                    value.mode = (UnityEngine.ParticleSystemTrailMode)source.ReadInt32();
                    break;
                case 258:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.ratio = source.ReadSingle();
                    break;
                case 259:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    // A nested setting is read in four steps: take the current value, open the
                    // sub-message, read it through the Read overload that matches the field's
                    // type, then close the sub-message. The current value is passed in so that
                    // overload can start from it. Only a non-null result replaces the field, so a
                    // null result leaves the previous value in place.
                    var tmp2 = value.lifetime;
                    // The token from StartSubItem must go back to EndSubItem once the nested Read
                    // has finished. Skipping that call, or swapping the order, leaves the reader's
                    // bounds set to the sub-message, and the outer loop then reads the wrong
                    // fields.
                    var token2 = ProtoReader.StartSubItem(source);
                    var tmp3 = Read(tmp2, source);
                    ProtoReader.EndSubItem(token2, source);
                    var tmp4 = tmp3;
                    if(tmp4 != null) {
                    value.lifetime = tmp4;
                    }
                    break;
                case 260:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.lifetimeMultiplier = source.ReadSingle();
                    break;
                case 261:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.minVertexDistance = source.ReadSingle();
                    break;
                case 262:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.textureMode = (UnityEngine.ParticleSystemTrailTextureMode)source.ReadInt32();
                    break;
                case 263:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.worldSpace = source.ReadBoolean();
                    break;
                case 264:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.dieWithParticles = source.ReadBoolean();
                    break;
                case 265:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.sizeAffectsWidth = source.ReadBoolean();
                    break;
                case 266:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.sizeAffectsLifetime = source.ReadBoolean();
                    break;
                case 267:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.inheritParticleColor = source.ReadBoolean();
                    break;
                case 268:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    var tmp5 = value.colorOverLifetime;
                    var token5 = ProtoReader.StartSubItem(source);
                    var tmp6 = Read(tmp5, source);
                    ProtoReader.EndSubItem(token5, source);
                    var tmp7 = tmp6;
                    if(tmp7 != null) {
                    value.colorOverLifetime = tmp7;
                    }
                    break;
                case 269:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    var tmp8 = value.widthOverTrail;
                    var token8 = ProtoReader.StartSubItem(source);
                    var tmp9 = Read(tmp8, source);
                    ProtoReader.EndSubItem(token8, source);
                    var tmp10 = tmp9;
                    if(tmp10 != null) {
                    value.widthOverTrail = tmp10;
                    }
                    break;
                case 270:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.widthOverTrailMultiplier = source.ReadSingle();
                    break;
                case 271:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    var tmp11 = value.colorOverTrail;
                    var token11 = ProtoReader.StartSubItem(source);
                    var tmp12 = Read(tmp11, source);
                    ProtoReader.EndSubItem(token11, source);
                    var tmp13 = tmp12;
                    if(tmp13 != null) {
                    value.colorOverTrail = tmp13;
                    }
                    break;
                case 272:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.generateLightingData = source.ReadBoolean();
                    break;
                case 273:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.ribbonCount = source.ReadInt32();
                    break;
                case 274:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.shadowBias = source.ReadSingle();
                    break;
                case 275:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.splitSubEmitterRibbons = source.ReadBoolean();
                    break;
                case 276:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    value.attachRibbonsToTransform = source.ReadBoolean();
                    break;
                // An unknown field number still creates the target and is then skipped by
                // SkipField, so data with only unrecognised fields yields an empty instance
                // instead of null.
                default:
                    if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
                    source.SkipField();
                    break;
            }
        }
        // Covers empty input, where the loop never runs: a fresh, registered instance is returned,
        // so this method never returns null.
        if(value == null) { var tmp = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); value = tmp; };
        return value;
    }

    /// <summary>
    /// Field numbers and wire types here must match the Read switches exactly. Booleans, enums and
    /// ints use Variant, floats use Fixed32, and nested settings use String, which is the
    /// length-delimited type. Changing a number or type makes previously written data unreadable by
    /// these readers.
    /// </summary>
    static void Write(global::UnityEngine.ParticleSystem.TrailModule obj, ProtoWriter dest)
    {
        // The TrailModule is turned into the persistent type by this cast, and the fields below
        // are read from the result.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule val = ((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)obj);
        Type type = val.GetType();
        // Only the exact persistent type is accepted. Any derived type makes
        // TypeModel.ThrowUnexpectedSubtype throw before anything is written, because the readers
        // always construct the base type and would lose the extra data.
        if (type != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule), type);
        var tmp = val.enabled;
        // False is the default for a boolean and is not written. On reading, the missing field
        // then leaves the target's current value unchanged instead of setting it to false.
        if(tmp) {
        ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp, dest);
        }
        var tmp13 = val.mode;
        // An enum is written only when its numeric value is non-zero, and it is sent as an Int32
        // varint.
        if(tmp13 != (global::UnityEngine.ParticleSystemTrailMode)0) {
        ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
        ProtoWriter.WriteInt32((Int32)tmp13, dest);
        }
        var tmp17 = val.ratio;
        // A float is skipped when it compares equal to 0f. Because -0f == 0f, negative zero is
        // omitted and reads back as whatever the target held. NaN never equals 0f, so it is always
        // written.
        if(tmp17 != default(float)) {
        ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp17, dest);
        }
        var tmp18 = val.lifetime;
        // A null nested value writes nothing at all, neither header nor body. On reading, that
        // field then keeps its existing value.
        if((object)tmp18 == null) {}
        else {
        // The header is written before StartSubItem, so the sub-message's length can be framed
        // around the body that the nested Write produces.
        ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
        // The token returned here must reach EndSubItem after the nested Write, so the writer can
        // close the length-delimited block. The same pattern repeats for fields 268, 269 and 271.
        var token18 = ProtoWriter.StartSubItem(tmp18, dest);
        Write(tmp18, dest);
        ProtoWriter.EndSubItem(token18, dest);
        }
        var tmp22 = val.lifetimeMultiplier;
        if(tmp22 != default(float)) {
        ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp22, dest);
        }
        var tmp24 = val.minVertexDistance;
        if(tmp24 != default(float)) {
        ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp24, dest);
        }
        var tmp25 = val.textureMode;
        if(tmp25 != (global::UnityEngine.ParticleSystemTrailTextureMode)0) {
        ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
        ProtoWriter.WriteInt32((Int32)tmp25, dest);
        }
        var tmp26 = val.worldSpace;
        if(tmp26) {
        ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp26, dest);
        }
        var tmp28 = val.dieWithParticles;
        if(tmp28) {
        ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp28, dest);
        }
        var tmp30 = val.sizeAffectsWidth;
        if(tmp30) {
        ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp30, dest);
        }
        var tmp31 = val.sizeAffectsLifetime;
        if(tmp31) {
        ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp31, dest);
        }
        var tmp32 = val.inheritParticleColor;
        if(tmp32) {
        ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp32, dest);
        }
        var tmp33 = val.colorOverLifetime;
        if((object)tmp33 == null) {}
        else {
        ProtoWriter.WriteFieldHeader(268, WireType.String, dest);
        var token33 = ProtoWriter.StartSubItem(tmp33, dest);
        Write(tmp33, dest);
        ProtoWriter.EndSubItem(token33, dest);
        }
        // Both nested width and colour settings follow the same null-skip and sub-item framing as
        // field 259.
        var tmp36 = val.widthOverTrail;
        if((object)tmp36 == null) {}
        else {
        ProtoWriter.WriteFieldHeader(269, WireType.String, dest);
        var token36 = ProtoWriter.StartSubItem(tmp36, dest);
        Write(tmp36, dest);
        ProtoWriter.EndSubItem(token36, dest);
        }
        var tmp40 = val.widthOverTrailMultiplier;
        if(tmp40 != default(float)) {
        ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp40, dest);
        }
        var tmp41 = val.colorOverTrail;
        if((object)tmp41 == null) {}
        else {
        ProtoWriter.WriteFieldHeader(271, WireType.String, dest);
        var token41 = ProtoWriter.StartSubItem(tmp41, dest);
        Write(tmp41, dest);
        ProtoWriter.EndSubItem(token41, dest);
        }
        var tmp45 = val.generateLightingData;
        if(tmp45) {
        ProtoWriter.WriteFieldHeader(272, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp45, dest);
        }
        var tmp46 = val.ribbonCount;
        // ribbonCount is skipped only when it is 0. Under standard protobuf varint encoding a
        // negative count is written as ten bytes, because Int32 values are sign-extended to 64
        // bits.
        if(tmp46 != default(int)) {
        ProtoWriter.WriteFieldHeader(273, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp46, dest);
        }
        var tmp48 = val.shadowBias;
        if(tmp48 != default(float)) {
        ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(tmp48, dest);
        }
        var tmp49 = val.splitSubEmitterRibbons;
        if(tmp49) {
        ProtoWriter.WriteFieldHeader(275, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp49, dest);
        }
        // This is the last field. No end marker is written here, because the enclosing sub-item or
        // message boundary ends the record.
        var tmp51 = val.attachRibbonsToTransform;
        if(tmp51) {
        ProtoWriter.WriteFieldHeader(276, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp51, dest);
        }
    }

    /// <summary>
    /// Mirrors the first Read, but takes and returns TrailModule. The incoming object is cast to
    /// the persistent type, filled field by field, and cast back. The caller gets a converted
    /// result instead of the object it passed in.
    /// </summary>
    static global::UnityEngine.ParticleSystem.TrailModule Read(global::UnityEngine.ParticleSystem.TrailModule obj, ProtoReader source)
    {
        // Everything below works on the cast result. The null checks apply to that result, not to
        // obj itself.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule val =((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)obj);
        int fieldNumber;
        // The loop stops when ReadFieldHeader returns 0. The field numbers and their handling are
        // the same as in the first Read, so data written by Write can be read by either method.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 256:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.enabled = source.ReadBoolean();
                    break;
                case 257:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.mode = (UnityEngine.ParticleSystemTrailMode)source.ReadInt32();
                    break;
                case 258:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.ratio = source.ReadSingle();
                    break;
                case 259:
                    // Same nested-read sequence as field 259 in the first Read. The current value
                    // is passed in, the sub-message is bounded by the token, and a null result
                    // does not overwrite the field.
                    if(val == null){var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp;};
                    var tmp2 = val.lifetime;
                    var token2 = ProtoReader.StartSubItem(source);
                    var tmp3 = Read(tmp2, source);
                    ProtoReader.EndSubItem(token2, source);
                    var tmp4 = tmp3;
                    if(tmp4 != null) {
                                        val.lifetime = tmp4;
                    }
                    break;
                case 260:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.lifetimeMultiplier = source.ReadSingle();
                    break;
                case 261:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.minVertexDistance = source.ReadSingle();
                    break;
                case 262:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.textureMode = (UnityEngine.ParticleSystemTrailTextureMode)source.ReadInt32();
                    break;
                case 263:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.worldSpace = source.ReadBoolean();
                    break;
                case 264:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.dieWithParticles = source.ReadBoolean();
                    break;
                case 265:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.sizeAffectsWidth = source.ReadBoolean();
                    break;
                case 266:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.sizeAffectsLifetime = source.ReadBoolean();
                    break;
                case 267:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.inheritParticleColor = source.ReadBoolean();
                    break;
                case 268:
                    if(val == null){var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp;};
                    var tmp5 = val.colorOverLifetime;
                    var token5 = ProtoReader.StartSubItem(source);
                    var tmp6 = Read(tmp5, source);
                    ProtoReader.EndSubItem(token5, source);
                    var tmp7 = tmp6;
                    if(tmp7 != null) {
                                        val.colorOverLifetime = tmp7;
                    }
                    break;
                case 269:
                    if(val == null){var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp;};
                    var tmp8 = val.widthOverTrail;
                    var token8 = ProtoReader.StartSubItem(source);
                    var tmp9 = Read(tmp8, source);
                    ProtoReader.EndSubItem(token8, source);
                    var tmp10 = tmp9;
                    if(tmp10 != null) {
                                        val.widthOverTrail = tmp10;
                    }
                    break;
                case 270:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.widthOverTrailMultiplier = source.ReadSingle();
                    break;
                case 271:
                    if(val == null){var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp;};
                    var tmp11 = val.colorOverTrail;
                    var token11 = ProtoReader.StartSubItem(source);
                    var tmp12 = Read(tmp11, source);
                    ProtoReader.EndSubItem(token11, source);
                    var tmp13 = tmp12;
                    if(tmp13 != null) {
                                        val.colorOverTrail = tmp13;
                    }
                    break;
                case 272:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.generateLightingData = source.ReadBoolean();
                    break;
                case 273:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.ribbonCount = source.ReadInt32();
                    break;
                case 274:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.shadowBias = source.ReadSingle();
                    break;
                case 275:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.splitSubEmitterRibbons = source.ReadBoolean();
                    break;
                case 276:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    val.attachRibbonsToTransform = source.ReadBoolean();
                    break;
                // Unknown fields are skipped here too, after the target has been created, so
                // unrecognised data still yields an instance to cast back.
                default:
                    if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
                    source.SkipField();
                    break;
            }
        }
        // Guarantees an instance exists even when the data holds no fields, so the final cast
        // always has an object to convert.
        if(val == null) { var tmp = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule(); ProtoReader.NoteObject(tmp, source); val = tmp; };
        // The persistent instance is converted back by the cast, so settings read from the data
        // reach the caller only through this returned TrailModule value.
        return (global::UnityEngine.ParticleSystem.TrailModule)val;
    }
}
