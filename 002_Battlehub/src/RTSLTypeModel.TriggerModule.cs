/*
 * Saves and loads particle-system trigger settings and velocity-over-lifetime settings in protobuf
 * wire format, through static Write and Read overloads on RTSLTypeModel. Each Write goes through
 * the persistent object's members in field-number order. It writes a header and a value only when
 * the value is not the default, so zeros, false and null members take no space in the output. Each
 * Read loops over the incoming field headers, creates the target object when the first header
 * arrives, and merges values into it; fields that are absent keep the values the object already
 * had. The TriggerModule overloads convert the Unity type to and from the persistent type with
 * casts and repeat the same field layout, so both pairs must stay in step.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Battlehub.SL2;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel {
    /// <summary>
    /// Writes field 1 (colliders) and fields 256 to 261 (enabled, the four overlap actions,
    /// radiusScale). These numbers must match the case labels in both Read overloads; otherwise a
    /// value that was written is skipped as an unknown field on load.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj, ProtoWriter writer)
    {
        
        // Exact type check: an instance of a derived type is rejected through
        // ThrowUnexpectedSubtype, so it is not written as if it had only this type's fields. obj
        // must not be null, because GetType is called on it directly.
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule))
        {
            ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule), obj.GetType());
        }
        
        // A null array and an empty array both write nothing. On load the target's m_colliders is
        // then left as it was, not set to an empty array.
        global::System.Int64[] arr_m_colliders = obj.m_colliders;
        if (arr_m_colliders != null)
        {
            // Elements are written unpacked: each value gets its own field-1 varint header. For
            // example {5, 7} becomes header, 5, header, 7 instead of one length-prefixed block.
            // Read accepts this form as well as the packed form.
            foreach(global::System.Int64 elem in arr_m_colliders)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(elem, writer);
            }
        }
        // false is the default and is not written. A reader that finds no field 256 leaves enabled
        // at whatever the target object already held.
        global::System.Boolean val_enabled = obj.enabled;
        if (val_enabled != default(global::System.Boolean))
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val_enabled, writer);
        }

        // Each overlap action is an enum sent as its int value with varint wire type. The enum
        // member whose value is zero is omitted, and on load the missing field leaves the target's
        // existing value in place.
        global::UnityEngine.ParticleSystemOverlapAction val_inside = obj.inside;
        if (val_inside != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_inside, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_outside = obj.outside;
        if (val_outside != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_outside, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_enter = obj.enter;
        if (val_enter != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_enter, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_exit = obj.exit;
        if (val_exit != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_exit, writer);
        }

        // Compared against 0f: both 0f and -0f equal the default and are skipped, while NaN never
        // equals anything and is therefore written. Fixed32 stores the four raw IEEE 754 bytes, so
        // the float comes back bit for bit.
        global::System.Single val_radiusScale = obj.radiusScale;
        if (val_radiusScale != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_radiusScale, writer);
        }

    }
        

    /// <summary>
    /// Merges the stream's fields into obj, creating an instance if obj is null, and returns it.
    /// Callers must use the return value, because a new instance can replace a null argument.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that ends
        // the loop. The fields may arrive in any order, because each one is dispatched by its
        // number.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                
                case 1:
                    // reading field m_colliders
                    {
                        // The object is created lazily on the first field that arrives. NoteObject
                        // registers the new instance with the reader before any of its fields are
                        // filled. The same guard repeats in every case, because any field can come
                        // first.
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Int64[] values_m_colliders = obj.m_colliders;
                        global::System.Collections.Generic.List<global::System.Int64> list = new global::System.Collections.Generic.List<global::System.Int64>();
                        // Packed form: one length-delimited block holding consecutive varints.
                        // HasSubValue keeps returning true until the bytes inside that block run
                        // out.
                        if (reader.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                            list.Add(reader.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                             // Stores the current field number so the loop below consumes only
                             // further field-1 headers that follow directly. TryReadFieldHeader
                             // leaves any other header for the outer loop to read.
                             global::System.Int32 field = reader.FieldNumber;
                             // single element of a wire-type that doesn't support packed encoding
                            do
                            {
                                list.Add(reader.ReadInt64());
                            } while (reader.TryReadFieldHeader(field));
                        }
                        
                        // Appends instead of replacing: existing elements stay and the new ones
                        // follow. Example: an existing array {3, 4} plus a list {9} gives tmp of
                        // length 3 and the result {3, 4, 9}. Runs of field 1 separated by other
                        // fields therefore end up in one array.
                        int origLen = values_m_colliders == null ? 0 : values_m_colliders.Length;
                        global::System.Int64[] tmp = new global::System.Int64[origLen + list.Count];
                        if (origLen != 0)
                        { Array.Copy(values_m_colliders, 0, tmp, 0, origLen); }
                        // Starts copying at origLen, so the list fills the slots after the
                        // preserved elements. With origLen 0 the whole array is the list.
                        list.CopyTo(tmp, origLen);
                        
                        if(tmp != null)
                        obj.m_colliders = tmp;
                    }
                    break;
                
                // Reads one varint as a bool, matching the WriteBoolean call in Write.
                case 256:
                    // reading field enabled
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // This assignment overwrites any earlier value, so if field 256 appears
                        // twice the last occurrence wins.
                        global::System.Boolean val_enabled = reader.ReadBoolean();
                        obj.enabled = val_enabled;
                    }
                    break;
                
                case 257:
                    // reading field inside
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The int is cast directly to the enum. C# does not check the range of
                        // this cast, so a number with no matching enum member is stored as it is.
                        global::UnityEngine.ParticleSystemOverlapAction val_inside = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.inside = val_inside;
                    }
                    break;
                
                case 258:
                    // reading field outside
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Same int-to-enum read as inside, for field 258.
                        global::UnityEngine.ParticleSystemOverlapAction val_outside = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.outside = val_outside;
                    }
                    break;
                
                case 259:
                    // reading field enter
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 259 is read the same way as the other overlap actions; when the
                        // field repeats, the last value wins.
                        global::UnityEngine.ParticleSystemOverlapAction val_enter = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.enter = val_enter;
                    }
                    break;
                
                case 260:
                    // reading field exit
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 260 completes the four overlap actions; the numbers 257 to 260
                        // match the order used in Write.
                        global::UnityEngine.ParticleSystemOverlapAction val_exit = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.exit = val_exit;
                    }
                    break;
                
                case 261:
                    // reading field radiusScale
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Reads four little-endian bytes as a float, matching the Fixed32 header
                        // used in Write.
                        global::System.Single val_radiusScale = reader.ReadSingle();
                        obj.radiusScale = val_radiusScale;
                    }
                    break;
                
                // Unknown field numbers are skipped, so data that carries extra fields still
                // loads. obj is still created here, so a message made only of unknown fields still
                // yields an object.
                default:
                    if (obj == null)
                    {
                        obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        // A message with no headers at all, read with a null argument, still returns a new
        // instance with default values, never null.
        if (obj == null)
        {
            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Write overload for the Unity TriggerModule: it converts the value to the persistent type and
    /// then writes exactly the same field layout as the persistent overload. Data written by either
    /// overload can therefore be read back by either Read.
    /// </summary>
    private static void Write(global::UnityEngine.ParticleSystem.TriggerModule value, ProtoWriter writer)
    {
        // The explicit cast produces the persistent object. Every field written below comes from
        // that object, not from value directly.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value;
        
        // Same exact-type rule as in the persistent overload, applied to the object the cast
        // produced.
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule))
        {
            ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule), obj.GetType());
        }
        
        // From here on, this body repeats the persistent overload field for field. A change to one
        // field number or wire type must be made in both places.
        global::System.Int64[] arr_m_colliders = obj.m_colliders;
        if (arr_m_colliders != null)
        {
            foreach(global::System.Int64 elem in arr_m_colliders)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(elem, writer);
            }
        }
        // Same default skipping as before: false is not written.
        global::System.Boolean val_enabled = obj.enabled;
        if (val_enabled != default(global::System.Boolean))
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val_enabled, writer);
        }

        // The four overlap enums use field numbers 257 to 260, exactly as in the persistent
        // overload.
        global::UnityEngine.ParticleSystemOverlapAction val_inside = obj.inside;
        if (val_inside != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_inside, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_outside = obj.outside;
        if (val_outside != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_outside, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_enter = obj.enter;
        if (val_enter != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_enter, writer);
        }

        global::UnityEngine.ParticleSystemOverlapAction val_exit = obj.exit;
        if (val_exit != default(global::UnityEngine.ParticleSystemOverlapAction))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_exit, writer);
        }

        // The float goes out as Fixed32 under field 261; 0f and -0f are skipped, as in the
        // persistent overload.
        global::System.Single val_radiusScale = obj.radiusScale;
        if (val_radiusScale != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_radiusScale, writer);
        }

    }
        

    /// <summary>
    /// Converts the incoming value to the persistent form first, so fields missing from the stream
    /// keep the values that conversion produced. At the end, the filled object is cast back to
    /// TriggerModule.
    /// </summary>
    private static global::UnityEngine.ParticleSystem.TriggerModule Read(global::UnityEngine.ParticleSystem.TriggerModule value, ProtoReader reader)
    {
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value;
        int fieldNumber;
        // Same header loop as the persistent Read; it stops at the end of the message or sub-item.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                
                case 1:
                    // reading field m_colliders
                    {
                        // Lazy creation with NoteObject, as in the persistent Read, for the case
                        // where the conversion yields no object.
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Int64[] values_m_colliders = obj.m_colliders;
                        global::System.Collections.Generic.List<global::System.Int64> list = new global::System.Collections.Generic.List<global::System.Int64>();
                        // Both the packed form and repeated single-value headers are accepted, so
                        // data written in either layout loads.
                        if (reader.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                            list.Add(reader.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                             // Keeps the loop on consecutive field-1 headers only; any other
                             // header goes back to the outer switch.
                             global::System.Int32 field = reader.FieldNumber;
                             // single element of a wire-type that doesn't support packed encoding
                            do
                            {
                                list.Add(reader.ReadInt64());
                            } while (reader.TryReadFieldHeader(field));
                        }
                        
                        // When the existing array is null or empty, origLen is 0 and the result
                        // holds only what was read. For example, a list {1, 2} gives {1, 2}.
                        int origLen = values_m_colliders == null ? 0 : values_m_colliders.Length;
                        global::System.Int64[] tmp = new global::System.Int64[origLen + list.Count];
                        if (origLen != 0)
                        { Array.Copy(values_m_colliders, 0, tmp, 0, origLen); }
                        list.CopyTo(tmp, origLen);
                        
                        if(tmp != null)
                        obj.m_colliders = tmp;
                    }
                    break;
                
                case 256:
                    // reading field enabled
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // ReadBoolean matches WriteBoolean. When field 256 is absent, the value
                        // from the conversion stays in place.
                        global::System.Boolean val_enabled = reader.ReadBoolean();
                        obj.enabled = val_enabled;
                    }
                    break;
                
                case 257:
                    // reading field inside
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Int-to-enum cast without a range check, the same as in the persistent
                        // Read.
                        global::UnityEngine.ParticleSystemOverlapAction val_inside = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.inside = val_inside;
                    }
                    break;
                
                case 258:
                    // reading field outside
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.ParticleSystemOverlapAction val_outside = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.outside = val_outside;
                    }
                    break;
                
                case 259:
                    // reading field enter
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.ParticleSystemOverlapAction val_enter = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.enter = val_enter;
                    }
                    break;
                
                case 260:
                    // reading field exit
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.ParticleSystemOverlapAction val_exit = (global::UnityEngine.ParticleSystemOverlapAction)reader.ReadInt32();
                        obj.exit = val_exit;
                    }
                    break;
                
                case 261:
                    // reading field radiusScale
                    {
                        if (obj == null)
                        {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Fixed32 float read for field 261, matching the write side.
                        global::System.Single val_radiusScale = reader.ReadSingle();
                        obj.radiusScale = val_radiusScale;
                    }
                    break;
                
                // Skips unknown fields but still guarantees an object to cast back at the end.
                default:
                    if (obj == null)
                    {
                        obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        // A stream with no fields still reaches the final cast with an object.
        if (obj == null)
        {
            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule();
            ProtoReader.NoteObject(obj, reader);
        }
        // Converts the filled persistent object back into the Unity TriggerModule, and that is
        // what the caller receives.
        return (global::UnityEngine.ParticleSystem.TriggerModule)obj;
    }
    /// <summary>
    /// Writes enabled as field 256 and the curves, multipliers and simulation space as fields 257
    /// to 279; this type has no field 1. Curve members use sub-items, multipliers use Fixed32
    /// floats, and space uses a varint.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule obj, ProtoWriter writer)
    {
        
        // Exact type check: a derived instance is rejected instead of being written with this
        // type's fields only.
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule))
        {
            ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule), obj.GetType());
        }
        
        // false is skipped, as in the trigger module.
        global::System.Boolean val_enabled = obj.enabled;
        if (val_enabled != default(global::System.Boolean))
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val_enabled, writer);
        }

        // A null curve is omitted entirely. A non-null curve goes out as a length-delimited
        // sub-item: StartSubItem opens the length prefix, the nested Write fills it, and
        // EndSubItem closes it. The start and end must wrap exactly that one nested Write, or the
        // recorded length will not match the bytes.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_x = obj.x;
        if (val_x != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
            SubItemToken token_x = ProtoWriter.StartSubItem(val_x, writer);
            // Overload resolution picks the Write that takes a
            // PersistentParticleSystemNestedMinMaxCurve, so the curve's inner field layout is
            // defined in that overload.
            Write(val_x, writer);
            ProtoWriter.EndSubItem(token_x, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_y = obj.y;
        if (val_y != null)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
            SubItemToken token_y = ProtoWriter.StartSubItem(val_y, writer);
            Write(val_y, writer);
            ProtoWriter.EndSubItem(token_y, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_z = obj.z;
        if (val_z != null)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
            SubItemToken token_z = ProtoWriter.StartSubItem(val_z, writer);
            Write(val_z, writer);
            ProtoWriter.EndSubItem(token_z, writer);
        }

        // Per-axis multipliers are floats under Fixed32; zero values, including -0f, are not
        // written.
        global::System.Single val_xMultiplier = obj.xMultiplier;
        if (val_xMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_xMultiplier, writer);
        }

        global::System.Single val_yMultiplier = obj.yMultiplier;
        if (val_yMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_yMultiplier, writer);
        }

        global::System.Single val_zMultiplier = obj.zMultiplier;
        if (val_zMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_zMultiplier, writer);
        }

        // The orbital curves use fields 263 to 265 with the same sub-item wrapping as x, y and z.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalX = obj.orbitalX;
        if (val_orbitalX != null)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.String, writer);
            SubItemToken token_orbitalX = ProtoWriter.StartSubItem(val_orbitalX, writer);
            Write(val_orbitalX, writer);
            ProtoWriter.EndSubItem(token_orbitalX, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalY = obj.orbitalY;
        if (val_orbitalY != null)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.String, writer);
            SubItemToken token_orbitalY = ProtoWriter.StartSubItem(val_orbitalY, writer);
            Write(val_orbitalY, writer);
            ProtoWriter.EndSubItem(token_orbitalY, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalZ = obj.orbitalZ;
        if (val_orbitalZ != null)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.String, writer);
            SubItemToken token_orbitalZ = ProtoWriter.StartSubItem(val_orbitalZ, writer);
            Write(val_orbitalZ, writer);
            ProtoWriter.EndSubItem(token_orbitalZ, writer);
        }

        // Orbital multipliers use fields 266 to 268 and follow the same rule: a zero is skipped,
        // any other value is written.
        global::System.Single val_orbitalXMultiplier = obj.orbitalXMultiplier;
        if (val_orbitalXMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalXMultiplier, writer);
        }

        global::System.Single val_orbitalYMultiplier = obj.orbitalYMultiplier;
        if (val_orbitalYMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalYMultiplier, writer);
        }

        global::System.Single val_orbitalZMultiplier = obj.orbitalZMultiplier;
        if (val_orbitalZMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalZMultiplier, writer);
        }

        // The orbital offset curves use fields 269 to 271; a null curve writes nothing, not even a
        // header.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalOffsetX = obj.orbitalOffsetX;
        if (val_orbitalOffsetX != null)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.String, writer);
            SubItemToken token_orbitalOffsetX = ProtoWriter.StartSubItem(val_orbitalOffsetX, writer);
            Write(val_orbitalOffsetX, writer);
            ProtoWriter.EndSubItem(token_orbitalOffsetX, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalOffsetY = obj.orbitalOffsetY;
        if (val_orbitalOffsetY != null)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.String, writer);
            SubItemToken token_orbitalOffsetY = ProtoWriter.StartSubItem(val_orbitalOffsetY, writer);
            Write(val_orbitalOffsetY, writer);
            ProtoWriter.EndSubItem(token_orbitalOffsetY, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_orbitalOffsetZ = obj.orbitalOffsetZ;
        if (val_orbitalOffsetZ != null)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.String, writer);
            SubItemToken token_orbitalOffsetZ = ProtoWriter.StartSubItem(val_orbitalOffsetZ, writer);
            Write(val_orbitalOffsetZ, writer);
            ProtoWriter.EndSubItem(token_orbitalOffsetZ, writer);
        }

        // Orbital offset multipliers use fields 272 to 274, written as Fixed32 when they are
        // nonzero.
        global::System.Single val_orbitalOffsetXMultiplier = obj.orbitalOffsetXMultiplier;
        if (val_orbitalOffsetXMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalOffsetXMultiplier, writer);
        }

        global::System.Single val_orbitalOffsetYMultiplier = obj.orbitalOffsetYMultiplier;
        if (val_orbitalOffsetYMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalOffsetYMultiplier, writer);
        }

        global::System.Single val_orbitalOffsetZMultiplier = obj.orbitalOffsetZMultiplier;
        if (val_orbitalOffsetZMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_orbitalOffsetZMultiplier, writer);
        }

        // The radial curve uses field 275 and is written only when present, as a length-delimited
        // sub-item.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_radial = obj.radial;
        if (val_radial != null)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.String, writer);
            SubItemToken token_radial = ProtoWriter.StartSubItem(val_radial, writer);
            Write(val_radial, writer);
            ProtoWriter.EndSubItem(token_radial, writer);
        }

        // The radial multiplier uses field 276; a NaN is written because it never equals the
        // default.
        global::System.Single val_radialMultiplier = obj.radialMultiplier;
        if (val_radialMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_radialMultiplier, writer);
        }

        // The speed modifier curve uses field 277 with the same start, nested write and end
        // sequence.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_speedModifier = obj.speedModifier;
        if (val_speedModifier != null)
        {
            ProtoWriter.WriteFieldHeader(277, WireType.String, writer);
            SubItemToken token_speedModifier = ProtoWriter.StartSubItem(val_speedModifier, writer);
            Write(val_speedModifier, writer);
            ProtoWriter.EndSubItem(token_speedModifier, writer);
        }

        // The speed modifier multiplier uses field 278, with the same zero-skipping float rule.
        global::System.Single val_speedModifierMultiplier = obj.speedModifierMultiplier;
        if (val_speedModifierMultiplier != default(global::System.Single))
        {
            ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val_speedModifierMultiplier, writer);
        }

        // The simulation space enum goes out as its int under field 279. The zero member is left
        // out, so a reader that finds the field absent sees the enum's zero member.
        global::UnityEngine.ParticleSystemSimulationSpace val_space = obj.space;
        if (val_space != default(global::UnityEngine.ParticleSystemSimulationSpace))
        {
            ProtoWriter.WriteFieldHeader(279, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val_space, writer);
        }

    }
}
