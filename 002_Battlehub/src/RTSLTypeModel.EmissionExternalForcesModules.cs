/*
 * Reads and writes particle-system module data with protobuf-net's low-level ProtoReader and
 * ProtoWriter, as part of a TypeModel split across partial files. Each Read loops over field
 * headers until the current message or sub-item ends. It creates the persistent object the first
 * time it is needed, registers it with NoteObject, then assigns or appends every recognised field
 * and skips the rest. Each Write checks the exact runtime type and emits only members that differ
 * from their default. Overloads taking Unity's own module structs convert to the persistent class
 * and use the same field numbers, so either overload can read what the other wrote. Nested curves
 * and bursts are delegated to other Read and Write overloads inside length-prefixed sub-items
 * opened and closed by a token.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Battlehub.SL2;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;


public sealed partial class RTSLTypeModel : TypeModel {
    /// <summary>
    /// Merges an emission module from the current message into value, or into a new instance when
    /// value is null, and returns it. The result is never null, even for an empty message, because
    /// the instance is created after the loop if no field created it earlier. Field 1 holds bursts
    /// and fields 256 to 261 hold the scalar and curve properties. The loop ends when
    /// ReadFieldHeader returns 0 at the end of the enclosing data.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule value, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader also sets the reader's current field number and wire type. The case
        // bodies and SkipField below rely on that state, so every iteration must consume exactly
        // one field's payload.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        // The instance is created inside each case and not before the loop, so a
                        // caller's existing object is reused whenever one is passed in. NoteObject
                        // registers the new instance with the reader before any of its fields are
                        // filled.
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // Bursts accumulate rather than replace: the array already on the object
                        // is kept, and the bursts read here are appended after it.
                        UnityEngine.ParticleSystem.Burst[] oldValue = value.m_bursts;
                        UnityEngine.ParticleSystem.Burst[] newValue;
                        // The field number is captured so that TryReadFieldHeader below consumes
                        // only consecutive headers with that same number. Any other header ends
                        // the run and is left for the outer loop to handle.
                        int field = source.FieldNumber;
                        List<UnityEngine.ParticleSystem.Burst> list = new List<UnityEngine.ParticleSystem.Burst>();
                        do {
                            // Each burst is a separate length-prefixed sub-item. Decoding starts
                            // from a default struct, and the Burst overload of Read fills it in.
                            // EndSubItem must be paired with its token so the reader returns to
                            // the outer message's bounds.
                            UnityEngine.ParticleSystem.Burst item = default(UnityEngine.ParticleSystem.Burst);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            item = Read(item, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(field));

                        // For example, with 2 existing bursts and a run of 3 field-1 entries,
                        // count is 2 and the new array has 5 slots. Slots 0 and 1 receive the old
                        // bursts and slots 2 to 4 the new ones. If field 1 appears in two separate
                        // runs, the second run appends again to the result of the first.
                        int count = (oldValue == null) ? 0 : oldValue.Length;
                        newValue = new UnityEngine.ParticleSystem.Burst[count + list.Count];
                        if (count != 0) oldValue.CopyTo(newValue, 0);
                        list.CopyTo(newValue, count);
                        if (newValue != null) value.m_bursts = newValue;
                    }
                    continue;
                case 256:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // Fields 256, 258, 260 and 261 are plain values that overwrite the
                        // property. Unlike bursts, a repeated header for one of them simply lets
                        // the last value win.
                        bool newValue = source.ReadBoolean();
                        value.enabled = newValue;
                    }
                    continue;
                case 257:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // The current curve is passed to the nested Read so it can be merged into
                        // rather than replaced. The property is reassigned only when that call
                        // returns non-null; otherwise the old curve stays.
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = value.rateOverTime;
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        newValue = Read(oldValue, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);

                        if (newValue != null) value.rateOverTime = newValue;
                    }
                    continue;
                case 258:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // ReadSingle matches the Fixed32 wire type that Write uses for every float
                        // field in this file.
                        float newValue = source.ReadSingle();
                        value.rateOverTimeMultiplier = newValue;
                    }
                    continue;
                case 259:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = value.rateOverDistance;
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        newValue = Read(oldValue, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);

                        if (newValue != null) value.rateOverDistance = newValue;
                    }
                    continue;
                case 260:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        float newValue = source.ReadSingle();
                        value.rateOverDistanceMultiplier = newValue;
                    }
                    continue;
                case 261:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        int newValue = source.ReadInt32();
                        value.burstCount = newValue;
                    }
                    continue;
            }


            // A field number not handled by the switch falls through to here. The instance is
            // still created, so a message holding only unknown fields still yields an object.
            // SkipField then discards that field's payload so the next header can be read.
            if ((object)value == null) {
                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                value = newItem;
            }
            source.SkipField();
        }
        // Covers the empty-message case: with no fields at all, value would otherwise still be
        // null at this point.
        if ((object)value == null) {
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a Unity emission module struct by converting it with an explicit conversion to the
    /// persistent class, then emitting that object's members. The exact-type check calls
    /// ThrowUnexpectedSubtype when the converted object is a subclass, because the field list here
    /// covers only this class.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystem.EmissionModule value, global::ProtoBuf.ProtoWriter dest) {
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule actual = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value;
        if (actual.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule), actual.GetType());
        // Bursts are written unpacked, with one field-1 header per element followed by a
        // length-prefixed sub-item. A null array and an empty array both write nothing. Reading
        // either back therefore leaves the target's existing bursts unchanged.
        UnityEngine.ParticleSystem.Burst[] val_m_bursts = actual.m_bursts;
        if (val_m_bursts != null) {
            foreach (UnityEngine.ParticleSystem.Burst val in val_m_bursts) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem receives null here, so no object is tied to this sub-item. The
                // curve sub-items below pass their own instance instead.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Members holding their default are skipped: false, null, 0 and 0f produce no bytes. On
        // reading, an absent field leaves the target property untouched. So merging into an object
        // whose rateOverTimeMultiplier is 2.5 keeps 2.5, even if the module that was written had
        // 0.
        bool val_enabled = actual.enabled;
        if (val_enabled != false) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val_enabled, dest);
        }
        // Curves are reference types written as sub-items under fields 257 and 259. A null curve
        // is omitted and reads back as the target's current curve.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_rateOverTime = actual.rateOverTime;
        if (val_rateOverTime != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val_rateOverTime, dest);
            Write(val_rateOverTime, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        float val_rateOverTimeMultiplier = actual.rateOverTimeMultiplier;
        // The comparison is a float comparison, so -0f equals 0 and is also omitted, while NaN
        // compares unequal to 0 and is written.
        if (val_rateOverTimeMultiplier != 0) {
            // Floats use the 4-byte Fixed32 wire type, whereas booleans and integers use Variant.
            // The reader's ReadSingle, ReadBoolean and ReadInt32 calls must match these choices.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_rateOverTimeMultiplier, dest);
        }
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_rateOverDistance = actual.rateOverDistance;
        if (val_rateOverDistance != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val_rateOverDistance, dest);
            Write(val_rateOverDistance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        float val_rateOverDistanceMultiplier = actual.rateOverDistanceMultiplier;
        if (val_rateOverDistanceMultiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_rateOverDistanceMultiplier, dest);
        }
        int val_burstCount = actual.burstCount;
        // burstCount is written separately from the m_bursts array. The reader restores each of
        // them from its own field and does not derive one from the other.
        if (val_burstCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val_burstCount, dest);
        }
    }
    /// <summary>
    /// Uses the same field layout and merge behaviour as the persistent-class Read. The difference
    /// is that the incoming Unity struct is first converted to the persistent class to act as the
    /// merge target, and the result is converted back to the struct on return.
    /// </summary>
    private static UnityEngine.ParticleSystem.EmissionModule Read(UnityEngine.ParticleSystem.EmissionModule value, global::ProtoBuf.ProtoReader source) {
        // The conversion produces the persistent object that every case body below fills in. The
        // struct parameter itself is not modified until the final assignment.
        var castValue = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        // When the converted value is null, a new persistent module is created and
                        // registered, exactly as in the persistent-class overload.
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        // Appending works the same way here: any bursts carried over from the
                        // converted struct come first, followed by those read from this run.
                        UnityEngine.ParticleSystem.Burst[] oldValue = castValue.m_bursts;
                        UnityEngine.ParticleSystem.Burst[] newValue;
                        int field = source.FieldNumber;
                        List<UnityEngine.ParticleSystem.Burst> list = new List<UnityEngine.ParticleSystem.Burst>();
                        do {
                            UnityEngine.ParticleSystem.Burst item = default(UnityEngine.ParticleSystem.Burst);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            item = Read(item, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(field));

                        int count = (oldValue == null) ? 0 : oldValue.Length;
                        newValue = new UnityEngine.ParticleSystem.Burst[count + list.Count];
                        if (count != 0) oldValue.CopyTo(newValue, 0);
                        list.CopyTo(newValue, count);
                        if (newValue != null) castValue.m_bursts = newValue;
                    }
                    continue;
                case 256:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        bool newValue = source.ReadBoolean();
                        castValue.enabled = newValue;
                    }
                    continue;
                case 257:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = castValue.rateOverTime;
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested curve Read merges into the curve taken from the converted
                        // object. A null result leaves that curve in place.
                        newValue = Read(oldValue, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);

                        if (newValue != null) castValue.rateOverTime = newValue;
                    }
                    continue;
                case 258:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        float newValue = source.ReadSingle();
                        castValue.rateOverTimeMultiplier = newValue;
                    }
                    continue;
                case 259:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = castValue.rateOverDistance;
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve newValue;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        newValue = Read(oldValue, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);

                        if (newValue != null) castValue.rateOverDistance = newValue;
                    }
                    continue;
                case 260:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        float newValue = source.ReadSingle();
                        castValue.rateOverDistanceMultiplier = newValue;
                    }
                    continue;
                case 261:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        int newValue = source.ReadInt32();
                        castValue.burstCount = newValue;
                    }
                    continue;
            }


            // An unknown field still forces the instance to exist before SkipField discards the
            // payload, so the conversion at the end never starts from a null created by the loop.
            if ((object)castValue == null) {
                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
                global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                castValue = newItem;
            }
            source.SkipField();
        }
        if ((object)castValue == null) {
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule();
            ProtoReader.NoteObject(newItem, source);
            castValue = newItem;
        }
        // Because the struct parameter is a copy, the caller sees the decoded module only through
        // this return value.
        value = (UnityEngine.ParticleSystem.EmissionModule)castValue;
        return value;
    }
    /// <summary>
    /// Writes an external forces module. Field 1 holds the m_influences values as 64-bit varints,
    /// 256 enabled, 257 the multiplier, and 258 the influence filter as an integer. Subclasses are
    /// rejected through ThrowUnexpectedSubtype before anything is written.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule value, global::ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule), value.GetType());
        long[] val_m_influences = value.m_influences;
        if (val_m_influences != null) {
            // Each element gets its own header, which is the unpacked form of a repeated field.
            // The reader accepts this form as well as the packed one. A null or empty array emits
            // nothing.
            foreach (long val in val_m_influences) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        bool val_enabled = value.enabled;
        if (val_enabled != false) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val_enabled, dest);
        }
        float val_multiplier = value.multiplier;
        if (val_multiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_multiplier, dest);
        }
        UnityEngine.ParticleSystemGameObjectFilter val_influenceFilter = value.influenceFilter;
        // The enum is compared with 0 and written as its underlying int. The member whose value is
        // 0 is therefore never written, and on reading the target keeps whatever filter it already
        // had.
        if (val_influenceFilter != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)val_influenceFilter, dest);
        }
    }
    /// <summary>
    /// Merges an external forces module into value, or into a new instance, and returns a non-null
    /// result. The caller must close the enclosing sub-item after the call, since the loop stops at
    /// its boundary without consuming the end.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule value, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // Influences are appended to any existing array in the same way as bursts.
                        // For example, 1 existing value plus 2 read values gives an array of 3.
                        long[] oldValue = value.m_influences;
                        long[] newValue;
                        List<long> list = new List<long>();
                        // A WireType.String header on this field means the packed form: one
                        // length-prefixed block of back-to-back varints, read until HasSubValue
                        // reports the block is exhausted. Otherwise each value has its own header,
                        // and the do/while consumes the consecutive run. The values 5, 7 and 9 as
                        // written by Write above arrive as three separate headers and take the
                        // else branch.
                        if (source.WireType == WireType.String) {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt64());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            int field = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(field));
                        }

                        // The merge happens once per run or packed block. Two packed blocks for
                        // field 1 therefore append twice, just as two unpacked runs do.
                        int count = (oldValue == null) ? 0 : oldValue.Length;
                        newValue = new long[count + list.Count];
                        if (count != 0) oldValue.CopyTo(newValue, 0);
                        list.CopyTo(newValue, count);
                        if (newValue != null) value.m_influences = newValue;
                    }
                    continue;
                case 256:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        bool newValue = source.ReadBoolean();
                        value.enabled = newValue;
                    }
                    continue;
                case 257:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        float newValue = source.ReadSingle();
                        value.multiplier = newValue;
                    }
                    continue;
                case 258:
                    {
                        if ((object)value == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            value = newItem;
                        }
                        // Casting an int to an enum performs no range check, so a number outside
                        // the declared members is stored as-is and written back unchanged.
                        UnityEngine.ParticleSystemGameObjectFilter newValue = (UnityEngine.ParticleSystemGameObjectFilter)source.ReadInt32();
                        value.influenceFilter = newValue;
                    }
                    continue;
            }


            // Unknown fields are skipped here as in the emission reader. This allows other field
            // numbers to be present in the data without breaking this reader.
            if ((object)value == null) {
                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                value = newItem;
            }
            source.SkipField();
        }
        if ((object)value == null) {
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
            ProtoReader.NoteObject(newItem, source);
            value = newItem;
        }
        return value;
    }
    /// <summary>
    /// Converts the Unity struct to the persistent class, then writes the same four fields in the
    /// same order as the persistent-class overload. The same default-skipping rules apply.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystem.ExternalForcesModule value, global::ProtoBuf.ProtoWriter dest) {
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule actual = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value;
        if (actual.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule), actual.GetType());
        // Each influence is written under its own field-1 header, not as a packed block.
        long[] val_m_influences = actual.m_influences;
        if (val_m_influences != null) {
            foreach (long val in val_m_influences) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
        bool val_enabled = actual.enabled;
        if (val_enabled != false) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val_enabled, dest);
        }
        // A multiplier of exactly 0 or -0f is omitted. A reader merging into an existing object
        // then keeps that object's multiplier.
        float val_multiplier = actual.multiplier;
        if (val_multiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_multiplier, dest);
        }
        UnityEngine.ParticleSystemGameObjectFilter val_influenceFilter = actual.influenceFilter;
        if (val_influenceFilter != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)val_influenceFilter, dest);
        }
    }
    /// <summary>
    /// Converts the incoming struct to the persistent class as the merge target, decodes the fields
    /// with the same packed-or-unpacked handling for field 1, and converts the result back to the
    /// Unity struct.
    /// </summary>
    private static UnityEngine.ParticleSystem.ExternalForcesModule Read(UnityEngine.ParticleSystem.ExternalForcesModule value, global::ProtoBuf.ProtoReader source) {
        var castValue = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value;
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        long[] oldValue = castValue.m_influences;
                        long[] newValue;
                        List<long> list = new List<long>();
                        // The wire type was set by the last header read. It decides between the
                        // packed block and the one-header-per-value run.
                        if (source.WireType == WireType.String) {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt64());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            int field = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(field));
                        }

                        int count = (oldValue == null) ? 0 : oldValue.Length;
                        newValue = new long[count + list.Count];
                        if (count != 0) oldValue.CopyTo(newValue, 0);
                        list.CopyTo(newValue, count);
                        if (newValue != null) castValue.m_influences = newValue;
                    }
                    continue;
                case 256:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        bool newValue = source.ReadBoolean();
                        castValue.enabled = newValue;
                    }
                    continue;
                case 257:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        float newValue = source.ReadSingle();
                        castValue.multiplier = newValue;
                    }
                    continue;
                case 258:
                    {
                        if ((object)castValue == null) {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                            castValue = newItem;
                        }
                        // The filter is read as a plain int and cast without validation, mirroring
                        // the int cast used by Write.
                        UnityEngine.ParticleSystemGameObjectFilter newValue = (UnityEngine.ParticleSystemGameObjectFilter)source.ReadInt32();
                        castValue.influenceFilter = newValue;
                    }
                    continue;
            }


            if ((object)castValue == null) {
                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
                global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
                castValue = newItem;
            }
            source.SkipField();
        }
        if ((object)castValue == null) {
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule newItem = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule();
            ProtoReader.NoteObject(newItem, source);
            castValue = newItem;
        }
        // Only the returned struct reflects what was decoded. The parameter received by the caller
        // is a separate copy.
        value = (UnityEngine.ParticleSystem.ExternalForcesModule)castValue;
        return value;
    }
    /// <summary>
    /// Writes a force-over-lifetime module. It has no array field, so numbering starts at 256:
    /// enabled, the x, y and z curves as sub-items, their three multipliers, the simulation space
    /// as an integer, and randomized. The exact-type check runs before any bytes are emitted.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule value, global::ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule), value.GetType());
        bool val_enabled = value.enabled;
        if (val_enabled != false) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val_enabled, dest);
        }
        // Each axis curve gets its own field number, 257 to 259, and is written only when
        // non-null. Its instance is passed to StartSubItem, and the curve overload of Write fills
        // the sub-item.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_x = value.x;
        if (val_x != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val_x, dest);
            Write(val_x, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_y = value.y;
        if (val_y != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val_y, dest);
            Write(val_y, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve val_z = value.z;
        if (val_z != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val_z, dest);
            Write(val_z, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // The multipliers for x, y and z use fields 260 to 262 as Fixed32 floats, and each is
        // omitted when it equals 0.
        float val_xMultiplier = value.xMultiplier;
        if (val_xMultiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_xMultiplier, dest);
        }
        float val_yMultiplier = value.yMultiplier;
        if (val_yMultiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_yMultiplier, dest);
        }
        float val_zMultiplier = value.zMultiplier;
        if (val_zMultiplier != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val_zMultiplier, dest);
        }
        // The simulation space enum is compared with 0 and written as its int value under field
        // 263. Its zero-valued member therefore produces no bytes.
        UnityEngine.ParticleSystemSimulationSpace val_space = value.space;
        if (val_space != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)val_space, dest);
        }
        bool val_randomized = value.randomized;
        // randomized is written under field 264 only when true. A false value is absent from the
        // stream, and a merge leaves the target's current flag unchanged.
        if (val_randomized != false) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val_randomized, dest);
        }
    }
}
