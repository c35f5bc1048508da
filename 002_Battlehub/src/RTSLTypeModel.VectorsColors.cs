/*
 * Encodes and decodes vectors, colors and byte colors as protobuf messages, with field numbers 256
 * to 259 holding the components in order. Each Unity struct overload converts its value to the
 * matching persistent class through a cast and applies the same field logic as the class overload.
 * Read overloads convert the result back to the struct. Writers emit one field per nonzero
 * component: Fixed32 for floats, Variant for bytes. Readers loop over field headers until the
 * reader returns 0, assign the numbers they know and skip the rest. A reader creates a new
 * instance only when it is handed null, registers it with ProtoReader.NoteObject before filling
 * it, and never returns null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using PersistentVector2 = UnityEngine.Battlehub.SL2.PersistentVector2;
using PersistentVector3 = Battlehub.RTSL.PersistentVector3;
using PersistentVector4 = Battlehub.RTSL.PersistentVector4;
using PersistentColor = Battlehub.RTSL.PersistentColor;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Decodes a Vector2 through PersistentVector2: x comes from field 256 and y from field 257.
    /// Components absent from the stream keep whatever the first cast put into r. For example,
    /// value (3, 4) and a stream carrying only field 257 = 9 gives y = 9 and x as the cast produced
    /// it.
    /// </summary>
    private static global::UnityEngine.Vector2 Read(global::UnityEngine.Vector2 value, global::ProtoBuf.ProtoReader source)
    {
        PersistentVector2 r = (PersistentVector2)value;
        int field;
        // ReadFieldHeader returns 0 when the current message ends, which ends the loop. A positive
        // result is a field number. A number that appears twice simply overwrites the earlier
        // assignment, so the last occurrence wins.
        while ((field = source.ReadFieldHeader()) > 0)
        {

            switch (field)
            {
                case 256:
                    // Every case repeats this lazy creation, so whichever field arrives first,
                    // even an unknown one, has an instance to write into.
                    if (r == null)
                    {
                        PersistentVector2 ret = new PersistentVector2();
                        // The new instance is registered with the reader before any field value is
                        // stored in it.
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    r.x = num;
                    break;
                case 257:
                    if (r == null)
                    {
                        PersistentVector2 ret = new PersistentVector2();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    r.y = num2;
                    break;
                // Numbers other than 256 and 257 are not part of this layout. SkipField consumes
                // that field's payload according to its wire type, so the next ReadFieldHeader
                // starts at a real header.
                default:
                    if (r == null)
                    {
                        PersistentVector2 ret = new PersistentVector2();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields no headers, so this is the only place an instance gets created
        // in that case; it keeps r non-null before the cast back.
        if (r == null)
        {
            PersistentVector2 ret = new PersistentVector2();
            ProtoReader.NoteObject(ret, source);
            r = ret;
        }
        // Vector2 is a struct passed by value, so reassigning value here only affects the copy
        // that is returned.
        value = (UnityEngine.Vector2)r;
        return value;
    }

    /// <summary>
    /// Writes x, y and z under 256, 257 and 258 as Fixed32. Each field is a 2-byte header followed
    /// by 4 bytes of float: 256 shifted left 3 plus wire type 5 is 2053, a two-byte varint. A
    /// component equal to 0 is left out, so (1.5, 0, -2) costs 12 bytes and (0, 0, 0) costs none.
    /// </summary>
    private static void Write(PersistentVector3 obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact PersistentVector3 type passes; a derived instance makes
        // ThrowUnexpectedSubtype throw, since this writer knows only these three fields. GetType
        // is called on obj, so obj must not be null.
        if (!System.Type.Equals(((object)obj).GetType(), typeof(PersistentVector3)))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentVector3), ((object)obj).GetType());

        float num;
        num = obj.x;
        // The != test is true for NaN and false for both 0 and -0. Negative zero is therefore
        // dropped and reads back as whatever the target already holds, while NaN is written.
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.y;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.z;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    /// <summary>
    /// Decodes into value in place when it is non-null: the caller gets the same object back, with
    /// only the fields present in the stream overwritten. When value is null, a new
    /// PersistentVector3 is created at the first header. Field 256 sets x, 257 sets y and 258 sets
    /// z, matching the writers.
    /// </summary>
    private static PersistentVector3 Read(PersistentVector3 value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {

            switch (field)
            {
                case 256:
                    if (value == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    value.x = num;
                    break;
                case 257:
                    if (value == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    value.y = num2;
                    break;
                case 258:
                    if (value == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    value.z = num3;
                    break;
                // Unknown numbers are skipped without error, such as 259 from a PersistentVector4
                // stream read as this type. They still force creation of the instance.
                default:
                    if (value == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        // Reached with value null only when the stream had no fields; returning a fresh registered
        // instance keeps the result non-null.
        if (value == null)
        {
            PersistentVector3 ret = new PersistentVector3();
            ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        return value;
    }

    /// <summary>
    /// Converts the Vector3 to PersistentVector3 through the cast and writes the same three fields
    /// with the same zero skipping as the class overload. Output from either writer can be read by
    /// either Vector3-shaped reader.
    /// </summary>
    private static void Write(global::UnityEngine.Vector3 obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check below runs on the cast's result, not on obj. It throws if the
        // conversion yields anything other than exactly PersistentVector3.
        PersistentVector3 persistent = (PersistentVector3)obj;
        if (!System.Type.Equals(((object)persistent).GetType(), typeof(PersistentVector3)))
            ThrowUnexpectedSubtype(typeof(PersistentVector3), ((object)persistent).GetType());

        float num;
        num = persistent.x;
        // !(num == 0.0f) gives the same answer as num != 0.0f, including for NaN and -0, so both
        // writers emit identical bytes for equal components.
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.y;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.z;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    /// <summary>
    /// Reads a Vector3 through PersistentVector3 the same way the Vector2 reader does, adding z
    /// from field 258. Components missing from the stream keep what the first cast put into r.
    /// </summary>
    private static global::UnityEngine.Vector3 Read(global::UnityEngine.Vector3 value, global::ProtoBuf.ProtoReader source)
    {
        PersistentVector3 r = (PersistentVector3)value;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {

            switch (field)
            {
                case 256:
                    if (r == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    r.x = num;
                    break;
                case 257:
                    if (r == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    r.y = num2;
                    break;
                case 258:
                    if (r == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    r.z = num3;
                    break;
                default:
                    if (r == null)
                    {
                        PersistentVector3 ret = new PersistentVector3();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (r == null)
        {
            PersistentVector3 ret = new PersistentVector3();
            ProtoReader.NoteObject(ret, source);
            r = ret;
        }
        // This cast back is the only point where the fields decoded into r reach the returned
        // struct.
        value = (UnityEngine.Vector3)r;
        return value;
    }

    /// <summary>
    /// Writes x, y, z and w to fields 256 through 259 as Fixed32, skipping zeros. For example, (0,
    /// 0, 0, 1) writes only field 259, six bytes in all.
    /// </summary>
    private static void Write(PersistentVector4 obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (!System.Type.Equals(((object)obj).GetType(), typeof(PersistentVector4)))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentVector4), ((object)obj).GetType());

        float num;
        num = obj.x;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.y;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.z;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.w;
        if (num != 0.0f)
        {
            // Field 259 is the fourth number in the shared scheme; both Vector4 readers map it to
            // w.
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    /// <summary>
    /// Decodes the same way as the PersistentVector3 reader, in place or into a lazily created
    /// instance, with field 259 added for w. Duplicate numbers overwrite; unknown numbers are
    /// skipped.
    /// </summary>
    private static PersistentVector4 Read(PersistentVector4 value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {

            switch (field)
            {
                case 256:
                    if (value == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    value.x = num;
                    break;
                case 257:
                    if (value == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    value.y = num2;
                    break;
                case 258:
                    if (value == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    value.z = num3;
                    break;
                case 259:
                    if (value == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num4;
                    num4 = source.ReadSingle();
                    value.w = num4;
                    break;
                default:
                    if (value == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        // Guarantees a non-null result when the message carried no fields.
        if (value == null)
        {
            PersistentVector4 ret = new PersistentVector4();
            ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        return value;
    }

    /// <summary>
    /// Converts the Vector4 to PersistentVector4 and writes it with the same numbers and zero rule
    /// as the class overload.
    /// </summary>
    private static void Write(global::UnityEngine.Vector4 obj, global::ProtoBuf.ProtoWriter dest)
    {

        // The exact-type check applies to the converted object; obj itself is a struct and cannot
        // be a subtype.
        PersistentVector4 persistent = (PersistentVector4)obj;
        if (!System.Type.Equals(((object)persistent).GetType(), typeof(PersistentVector4)))
            ThrowUnexpectedSubtype(typeof(PersistentVector4), ((object)persistent).GetType());

        float num;
        num = persistent.x;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.y;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.z;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.w;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    private static global::UnityEngine.Vector4 Read(global::UnityEngine.Vector4 value, global::ProtoBuf.ProtoReader source)
    {
        // The incoming struct seeds r, so a stream that omits some components leaves those
        // components as the cast produced them.
        PersistentVector4 r = (PersistentVector4)value;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 256:
                    if (r == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    r.x = num;
                    break;
                case 257:
                    if (r == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    r.y = num2;
                    break;
                case 258:
                    if (r == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    r.z = num3;
                    break;
                case 259:
                    if (r == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num4;
                    num4 = source.ReadSingle();
                    r.w = num4;
                    break;
                default:
                    if (r == null)
                    {
                        PersistentVector4 ret = new PersistentVector4();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (r == null)
        {
            PersistentVector4 ret = new PersistentVector4();
            ProtoReader.NoteObject(ret, source);
            r = ret;
        }
        // The returned Vector4 combines every field assigned during the loop with the seeded
        // values for the rest.
        value = (UnityEngine.Vector4)r;
        return value;
    }

    /// <summary>
    /// Writes a color's r, g, b and a as Fixed32 floats, using the same numbers 256 to 259 the
    /// vector writers use for x, y, z and w. Zero channels are omitted: opaque black (0, 0, 0, 1)
    /// writes only the alpha field, and (0, 0, 0, 0) writes nothing.
    /// </summary>
    private static void Write(PersistentColor obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (!System.Type.Equals(((object)obj).GetType(), typeof(PersistentColor)))
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentColor), ((object)obj).GetType());

        float num;
        num = obj.r;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.g;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.b;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = obj.a;
        if (num != 0.0f)
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    /// <summary>
    /// Decodes fields 256 to 259 into the r, g, b and a channels of value, creating and registering
    /// a new PersistentColor if value is null. Channels absent from the stream keep the target's
    /// existing values; a new instance keeps whatever its constructor sets.
    /// </summary>
    private static PersistentColor Read(PersistentColor value, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {

            switch (field)
            {
                case 256:
                    if (value == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    value.r = num;
                    break;
                case 257:
                    if (value == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    value.g = num2;
                    break;
                case 258:
                    if (value == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    value.b = num3;
                    break;
                case 259:
                    if (value == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    float num4;
                    num4 = source.ReadSingle();
                    value.a = num4;
                    break;
                default:
                    if (value == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        // Empty-message case: a new, registered PersistentColor is returned instead of null.
        if (value == null)
        {
            PersistentColor ret = new PersistentColor();
            ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        return value;
    }

    /// <summary>
    /// Converts the Color to PersistentColor, then applies the class overload's field layout and
    /// zero skipping.
    /// </summary>
    private static void Write(global::UnityEngine.Color obj, global::ProtoBuf.ProtoWriter dest)
    {
        PersistentColor persistent = (PersistentColor)obj;
        if (!System.Type.Equals(((object)persistent).GetType(), typeof(PersistentColor)))
            ThrowUnexpectedSubtype(typeof(PersistentColor), ((object)persistent).GetType());

        float num;
        num = persistent.r;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.g;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.b;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        num = persistent.a;
        if (!(num == 0.0f))
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
    }

    /// <summary>
    /// Reads a Color by filling a PersistentColor seeded from value and converting it back. It
    /// accepts the output of either color writer, because the field numbers match.
    /// </summary>
    private static global::UnityEngine.Color Read(global::UnityEngine.Color value, global::ProtoBuf.ProtoReader source)
    {
        PersistentColor r = (PersistentColor)value;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 256:
                    if (r == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num;
                    num = source.ReadSingle();
                    r.r = num;
                    break;
                case 257:
                    if (r == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num2;
                    num2 = source.ReadSingle();
                    r.g = num2;
                    break;
                case 258:
                    if (r == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num3;
                    num3 = source.ReadSingle();
                    r.b = num3;
                    break;
                case 259:
                    if (r == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    float num4;
                    num4 = source.ReadSingle();
                    r.a = num4;
                    break;
                default:
                    if (r == null)
                    {
                        PersistentColor ret = new PersistentColor();
                        ProtoReader.NoteObject(ret, source);
                        r = ret;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (r == null)
        {
            PersistentColor ret = new PersistentColor();
            ProtoReader.NoteObject(ret, source);
            r = ret;
        }
        // Channels assigned in the loop override the seeded ones; the cast back produces the
        // returned Color.
        value = (UnityEngine.Color)r;
        return value;
    }

	/// <summary>
	/// Writes byte channels with the Variant wire type instead of Fixed32. The header is 256
	/// shifted left 3 plus 0, which is 2048 and needs two varint bytes. A byte value takes one
	/// varint byte for 1 to 127 and two for 128 to 255. For example, r = 200, g = b = 0 and a = 255
	/// writes fields 256 and 259 at 4 bytes each, 8 bytes in total.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentColor32 obj, global::ProtoBuf.ProtoWriter dest)
	{
		// As with the float writers, only the exact PersistentColor32 type is accepted.
		if (!System.Type.Equals(((object)obj).GetType(), typeof(global::UnityEngine.Battlehub.SL2.PersistentColor32)))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentColor32), ((object)obj).GetType());
		byte num;
		num = obj.r;
		// Zero bytes are skipped, so a missing channel reads back as 0 only if the target already
		// holds 0 there.
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = obj.g;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = obj.b;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = obj.a;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
	}
	/// <summary>
	/// Reads fields 256 to 259 into r, g, b and a with ReadByte. It uses the same lazy creation,
	/// NoteObject registration, skipping of unknown numbers and non-null guarantee as the float
	/// readers.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentColor32 Read(global::UnityEngine.Battlehub.SL2.PersistentColor32 value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		// The while has no braces, so the switch is its whole body; the null check after it runs
		// once the message ends.
		while ((field = source.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 256:
					byte x1;
					if (value == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						value = ret;
					}
					// Reads the field's Variant payload as a byte, matching the WriteByte calls in
					// the byte-color writers.
					x1 = source.ReadByte();
					value.r = x1;
					break;
				case 257:
					byte x2;
					if (value == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						value = ret;
					}
					x2 = source.ReadByte();
					value.g = x2;
					break;
				case 258:
					byte x3;
					if (value == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						value = ret;
					}
					x3 = source.ReadByte();
					value.b = x3;
					break;
				case 259:
					byte x4;
					if (value == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						value = ret;
					}
					x4 = source.ReadByte();
					value.a = x4;
					break;
				default:
					if (value == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						value = ret;
					}
					source.SkipField();
					break;
			}
		// No fields in the message and no incoming instance: returns a fresh registered
		// PersistentColor32.
		if (value == null)
		{
			global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
			ProtoReader.NoteObject(ret, source);
			value = ret;
		}
		return value;
	}

	/// <summary>
	/// Converts the Color32 to PersistentColor32 and writes the four byte channels under 256 to 259
	/// with Variant headers, skipping zero channels exactly as the class overload does.
	/// </summary>
	private static void Write(global::UnityEngine.Color32 obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact-type check and the field reads use the converted object, not obj.
		global::UnityEngine.Battlehub.SL2.PersistentColor32 persistent = (global::UnityEngine.Battlehub.SL2.PersistentColor32)obj;
		if (!System.Type.Equals(((object)persistent).GetType(), typeof(global::UnityEngine.Battlehub.SL2.PersistentColor32)))
			ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentColor32), ((object)persistent).GetType());
		byte num;
		num = persistent.r;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = persistent.g;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = persistent.b;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
		num = persistent.a;
		if (num != (byte)0)
		{
			ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteByte(num, dest);
		}
	}
	private static global::UnityEngine.Color32 Read(global::UnityEngine.Color32 value, global::ProtoBuf.ProtoReader source)
	{
		// The seed comes from value, so a stream that omits a channel leaves it as the cast
		// produced it. A Color32 of (0, 0, 0, 0) is written with no fields, and reading that
		// stream leaves r exactly as this cast made it.
		global::UnityEngine.Battlehub.SL2.PersistentColor32 r = (global::UnityEngine.Battlehub.SL2.PersistentColor32)value;
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{

			switch (field)
			{
				case 256:
					byte x1;
					if (r == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						r = ret;
					}
					x1 = source.ReadByte();
					r.r = x1;
					break;
				case 257:
					byte x2;
					if (r == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						r = ret;
					}
					x2 = source.ReadByte();
					r.g = x2;
					break;
				case 258:
					byte x3;
					if (r == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						r = ret;
					}
					x3 = source.ReadByte();
					r.b = x3;
					break;
				case 259:
					byte x4;
					if (r == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						r = ret;
					}
					x4 = source.ReadByte();
					r.a = x4;
					break;
				default:
					if (r == null)
					{
						global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
						ProtoReader.NoteObject(ret, source);
						r = ret;
					}
					source.SkipField();
					break;
			}
		}
		if (r == null)
		{
			global::UnityEngine.Battlehub.SL2.PersistentColor32 ret = new global::UnityEngine.Battlehub.SL2.PersistentColor32();
			ProtoReader.NoteObject(ret, source);
			r = ret;
		}
		// Converts the filled PersistentColor32 back into the Color32 the caller receives.
		value = (global::UnityEngine.Color32)r;
		return value;
	}
}
