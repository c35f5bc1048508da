/*
 * Deserializes and serializes the persistent form of a particle system's velocity-over-lifetime
 * settings in the protobuf wire format, using field numbers 256 through 279. Read loops over field
 * headers until the current message or sub-item ends. It creates the target object when first
 * needed, copies scalar fields directly, and hands each nested field to another Read overload
 * inside a length-delimited sub-item. Write converts the engine module to the persistent type,
 * then emits the same fields in ascending number order, skipping scalars equal to their type's
 * default and nested objects that are null. Both methods must agree on each field's number and
 * wire type: Variant for the bool and enum, Fixed32 for floats, String for nested objects.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Fills value from the reader, or builds a new instance when value is null, and returns it.
    /// The result is never null, even for an empty message. Fields may arrive in any order, and a
    /// repeated field number overwrites the earlier scalar. Fields that are absent keep whatever
    /// the instance already held.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule value, ProtoReader source)
    {
        // Holds the field number of the current header, with the wire type already stripped by the
        // reader.
        int field;
        // ReadFieldHeader returns zero or less once the current message, or the enclosing
        // sub-item's length limit, is used up, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                // Numbers start at 256, so each header takes two varint bytes. For example, field
                // 256 with Variant type encodes as (256 << 3) | 0 = 2048, written as bytes 0x80
                // 0x10.
                case 256:
                    {
                        // Creation is lazy and repeated in every case, so a caller passing null
                        // gets an instance as soon as any field is seen. NoteObject registers the
                        // new instance with the reader right after construction, before any nested
                        // reads can happen.
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        // Decoded from a Variant, matching the bool that Write sends for field
                        // 256.
                        var tmp = source.ReadBoolean();
                        value.enabled = tmp;
                    };
                    break;
                case 257:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        // StartSubItem consumes the length prefix and limits reading to this
                        // nested message. The returned token must go back to EndSubItem so the
                        // reader resumes the outer message at the right place.
                        var token = ProtoReader.StartSubItem(source);
                        // The existing nested object is passed in, so the overload can fill it in
                        // place rather than always replacing it.
                        var tmp = Read(value.x, source);
                        ProtoReader.EndSubItem(token, source);
                        // The assignment happens only when the overload returns non-null, so an
                        // existing x is never cleared by a nested read.
                        if (tmp != null) value.x = tmp;
                    };
                    break;
                case 258:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.y, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.y = tmp;
                    };
                    break;
                case 259:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.z, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.z = tmp;
                    };
                    break;
                case 260:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        // Four raw bytes read as a float, matching Fixed32 on the write side. The
                        // same pattern holds for every multiplier field below.
                        var tmp = source.ReadSingle();
                        value.xMultiplier = tmp;
                    };
                    break;
                case 261:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.yMultiplier = tmp;
                    };
                    break;
                case 262:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.zMultiplier = tmp;
                    };
                    break;
                case 263:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        // Field 263 is the first of the orbital group. The nested pattern here is
                        // the same as for x, y and z, with the token kept local to this case.
                        var tmp = Read(value.orbitalX, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalX = tmp;
                    };
                    break;
                case 264:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.orbitalY, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalY = tmp;
                    };
                    break;
                case 265:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.orbitalZ, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalZ = tmp;
                    };
                    break;
                case 266:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalXMultiplier = tmp;
                    };
                    break;
                case 267:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalYMultiplier = tmp;
                    };
                    break;
                case 268:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalZMultiplier = tmp;
                    };
                    break;
                case 269:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.orbitalOffsetX, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalOffsetX = tmp;
                    };
                    break;
                case 270:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.orbitalOffsetY, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalOffsetY = tmp;
                    };
                    break;
                case 271:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        var tmp = Read(value.orbitalOffsetZ, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.orbitalOffsetZ = tmp;
                    };
                    break;
                case 272:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalOffsetXMultiplier = tmp;
                    };
                    break;
                case 273:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalOffsetYMultiplier = tmp;
                    };
                    break;
                case 274:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.orbitalOffsetZMultiplier = tmp;
                    };
                    break;
                case 275:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        // Field 275 is the only radial curve. Its scalar companion,
                        // radialMultiplier, follows as field 276.
                        var tmp = Read(value.radial, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.radial = tmp;
                    };
                    break;
                case 276:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.radialMultiplier = tmp;
                    };
                    break;
                case 277:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var token = ProtoReader.StartSubItem(source);
                        // The sub-item token must be paired with EndSubItem even when the nested
                        // read finds no fields, or the outer loop would misread the next header.
                        var tmp = Read(value.speedModifier, source);
                        ProtoReader.EndSubItem(token, source);
                        if (tmp != null) value.speedModifier = tmp;
                    };
                    break;
                case 278:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        var tmp = source.ReadSingle();
                        value.speedModifierMultiplier = tmp;
                    };
                    break;
                case 279:
                    {
                        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                        // The enum travels as a plain int, so any integer on the wire is cast
                        // through unchanged, including one with no named enum member.
                        var tmp = (global::UnityEngine.ParticleSystemSimulationSpace)source.ReadInt32();
                        value.space = tmp;
                    };
                    break;
                // Any unknown field number still forces creation of the instance, then skips the
                // field's payload according to its wire type, so unrecognized fields are
                // tolerated.
                default:
                    if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        // Covers input with no fields at all. A null value then still yields a fresh, registered
        // instance with default contents.
        if (value == null) { value = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the fields of an engine VelocityOverLifetimeModule in protobuf format to dest. The
    /// caller is expected to have written this module's own field header and opened its sub-item
    /// already.
    /// </summary>
    private static void Write(global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule value, ProtoWriter dest)
    {
        // C# only accepts this cast if a user-defined conversion from the engine module to the
        // persistent type exists, so all field values come from that conversion's result.
        var obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)value;
        // Rejects the conversion's result unless it is exactly the persistent type. A derived type
        // would carry fields this writer does not know about.
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule), obj.GetType());

        {
            bool tmp = obj.enabled;
            // The default check means false is never written. A reader then simply leaves enabled
            // as the instance already had it.
            if (tmp != default(bool)) { ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest); ProtoWriter.WriteBoolean(tmp, dest); };
        }
        // WireType.String marks a length-delimited field. StartSubItem reserves room for the
        // length, the nested Write fills the body, and EndSubItem writes the final length, so the
        // three calls must stay in this order. For example, field 257 gets header (257 << 3) | 2 =
        // 2058, written as bytes 0x8A 0x10.
        if (obj.x != null) { ProtoWriter.WriteFieldHeader(257, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.x, dest); Write(obj.x, dest); ProtoWriter.EndSubItem(tmp, dest); }
        if (obj.y != null) { ProtoWriter.WriteFieldHeader(258, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.y, dest); Write(obj.y, dest); ProtoWriter.EndSubItem(tmp, dest); }
        // A null nested object writes nothing, not even a header, so Read's case for that field
        // number never runs.
        if (obj.z != null) { ProtoWriter.WriteFieldHeader(259, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.z, dest); Write(obj.z, dest); ProtoWriter.EndSubItem(tmp, dest); }
        {
            float tmp = obj.xMultiplier;
            // Only non-zero floats are written. Because -0f equals 0f in C#, negative zero is also
            // omitted, while NaN compares unequal to zero and is written.
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.yMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.zMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        // The orbital, orbital offset, radial and speed modifier groups follow the same
        // nested-then-multiplier pattern. Their field numbers rise by one each time, in the same
        // order as Read's cases.
        if (obj.orbitalX != null) { ProtoWriter.WriteFieldHeader(263, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalX, dest); Write(obj.orbitalX, dest); ProtoWriter.EndSubItem(tmp, dest); }
        if (obj.orbitalY != null) { ProtoWriter.WriteFieldHeader(264, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalY, dest); Write(obj.orbitalY, dest); ProtoWriter.EndSubItem(tmp, dest); }
        if (obj.orbitalZ != null) { ProtoWriter.WriteFieldHeader(265, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalZ, dest); Write(obj.orbitalZ, dest); ProtoWriter.EndSubItem(tmp, dest); }
        {
            float tmp = obj.orbitalXMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.orbitalYMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(267, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.orbitalZMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(268, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        if (obj.orbitalOffsetX != null) { ProtoWriter.WriteFieldHeader(269, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalOffsetX, dest); Write(obj.orbitalOffsetX, dest); ProtoWriter.EndSubItem(tmp, dest); }
        if (obj.orbitalOffsetY != null) { ProtoWriter.WriteFieldHeader(270, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalOffsetY, dest); Write(obj.orbitalOffsetY, dest); ProtoWriter.EndSubItem(tmp, dest); }
        if (obj.orbitalOffsetZ != null) { ProtoWriter.WriteFieldHeader(271, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.orbitalOffsetZ, dest); Write(obj.orbitalOffsetZ, dest); ProtoWriter.EndSubItem(tmp, dest); }
        {
            float tmp = obj.orbitalOffsetXMultiplier;
            // Fields 272 to 274 close the orbital offset group. Each is emitted as a 32-bit float
            // after its header.
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.orbitalOffsetYMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            float tmp = obj.orbitalOffsetZMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        // Field 275 is written only when radial is non-null, matching the nested case that Read
        // handles for that number.
        if (obj.radial != null) { ProtoWriter.WriteFieldHeader(275, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.radial, dest); Write(obj.radial, dest); ProtoWriter.EndSubItem(tmp, dest); }
        {
            float tmp = obj.radialMultiplier;
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(276, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        // The speed modifier is nested like the curves above, and its multiplier follows as field
        // 278.
        if (obj.speedModifier != null) { ProtoWriter.WriteFieldHeader(277, WireType.String, dest);  var tmp = ProtoWriter.StartSubItem(obj.speedModifier, dest); Write(obj.speedModifier, dest); ProtoWriter.EndSubItem(tmp, dest); }
        {
            float tmp = obj.speedModifierMultiplier;
            // If the multiplier is zero it is omitted entirely, and Read leaves
            // speedModifierMultiplier at its constructed value.
            if (tmp != default(float)) { ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, dest); ProtoWriter.WriteSingle(tmp, dest); };
        }
        {
            global::UnityEngine.ParticleSystemSimulationSpace tmp = obj.space;
            // The enum is written as its int value under Variant. It is skipped when it equals the
            // enum's default, the member with value zero, and Read casts the int back to the enum
            // type.
            if (tmp != default(global::UnityEngine.ParticleSystemSimulationSpace)) { ProtoWriter.WriteFieldHeader(279, WireType.Variant, dest); ProtoWriter.WriteInt32((int)tmp, dest); };
        }
    }
}
