/*
 * Converts the particle system's limit-velocity-over-lifetime settings to and from the protobuf
 * wire format for the RTSLTypeModel serializer. Write takes the Unity module, turns it into its
 * persistent form with a cast, checks its exact runtime type, and emits fields 256 through 271 in
 * ascending order, leaving out any that hold a default value. The two Read overloads share one
 * field-number switch. One fills a persistent object directly; the other casts the Unity module to
 * the persistent form, fills that, and casts the result back. Nested curves are wrapped in
 * StartSubItem and EndSubItem and passed to the curve overloads of Read and Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Reads one limit-velocity message into obj and returns it, creating a new instance if obj is
    /// null. Fields may arrive in any order because each header is dispatched separately. A field
    /// the stream leaves out keeps whatever value the object already holds. Since Write omits
    /// false, zero and null values, a fresh object keeps its initial values for those fields. An
    /// object passed in keeps its old values.
    /// </summary>
    private static PersistentParticleSystemNestedLimitVelocityOverLifetimeModule Read(PersistentParticleSystemNestedLimitVelocityOverLifetimeModule obj, ProtoReader source)
    {
        // Holds the field number decoded from each header, which is the tag with its three
        // wire-type bits removed.
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item ends, so the loop stops
        // at the boundary EndSubItem set up in the caller. It does not run on into the parent's
        // fields.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Scratch locals shared by every case: flag for the varint booleans and value for the
            // Fixed32 floats.
            bool flag;
            float value;
            // Each case number matches the header Write emits for the same member. Changing a
            // number on one side only breaks round trips, because the reader would then skip the
            // field as unknown.
            switch (num)
            {
                // Field 256 is enabled. Its header is (256 << 3) | 0 = 2048 for a varint, which is
                // the two bytes 0x80 0x10, followed by 0x01 for true.
                case 256:
                {
                    // Every case creates the target lazily, so a null obj only becomes an instance
                    // once a field is actually seen. The same guard repeats in each branch.
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        // Registers the new instance with the reader's object tracking before any
                        // of its fields are filled, so references noted during the nested reads
                        // below can resolve to it.
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule;
                    }
                    // A varint bool: any nonzero value reads as true.
                    flag = source.ReadBoolean();
                    obj.enabled = flag;
                    continue;
                }
                case 257:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule2 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule2, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule2;
                    }
                    // The curve already on the object is handed to the nested read, so the nested
                    // Read can work on the existing instance instead of always starting from null.
                    PersistentParticleSystemNestedMinMaxCurve limitX = obj.limitX;
                    // Starts the length-delimited sub-message. The token records where the nested
                    // read must stop.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Resolves to the curve overload of Read, which consumes fields only up to the
                    // sub-item boundary.
                    PersistentParticleSystemNestedMinMaxCurve readLimitX = Read(limitX, source);
                    // Must pair with the StartSubItem above. It moves the reader to the end of the
                    // sub-message even if the nested read stopped early.
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the current curve in place instead of clearing it.
                    if (readLimitX != null)
                    {
                        obj.limitX = readLimitX;
                    }
                    continue;
                }
                case 258:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule3 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule3, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule3;
                    }
                    // Field 258 is a Fixed32 float: four little-endian bytes giving the X-axis
                    // multiplier.
                    value = source.ReadSingle();
                    obj.limitXMultiplier = value;
                    continue;
                }
                case 259:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule4 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule4, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule4;
                    }
                    // Same merge pattern as limitX: the existing Y curve is passed in, and it is
                    // replaced only by a non-null result.
                    PersistentParticleSystemNestedMinMaxCurve limitY = obj.limitY;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimitY = Read(limitY, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimitY != null)
                    {
                        obj.limitY = readLimitY;
                    }
                    continue;
                }
                case 260:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule5 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule5, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule5;
                    }
                    // Field 260 carries the Y multiplier. It appears only when Write saw a nonzero
                    // value.
                    value = source.ReadSingle();
                    obj.limitYMultiplier = value;
                    continue;
                }
                case 261:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule6 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule6, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule6;
                    }
                    // The Z curve is read under field 261 with the same sub-item bracketing as X
                    // and Y.
                    PersistentParticleSystemNestedMinMaxCurve limitZ = obj.limitZ;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimitZ = Read(limitZ, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimitZ != null)
                    {
                        obj.limitZ = readLimitZ;
                    }
                    continue;
                }
                case 262:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule7 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule7, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule7;
                    }
                    // Field 262 is the Z multiplier. If it repeats in the stream, the last value
                    // read wins.
                    value = source.ReadSingle();
                    obj.limitZMultiplier = value;
                    continue;
                }
                case 263:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule8 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule8, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule8;
                    }
                    // Field 263 is the single limit curve, separate from the three per-axis curves
                    // above.
                    PersistentParticleSystemNestedMinMaxCurve limit = obj.limit;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimit = Read(limit, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimit != null)
                    {
                        obj.limit = readLimit;
                    }
                    continue;
                }
                case 264:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule9 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule9, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule9;
                    }
                    // Field 264 is the multiplier for the single limit curve.
                    value = source.ReadSingle();
                    obj.limitMultiplier = value;
                    continue;
                }
                case 265:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule10 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule10, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule10;
                    }
                    // Field 265 carries dampen as a raw float. No range is checked here.
                    value = source.ReadSingle();
                    obj.dampen = value;
                    continue;
                }
                case 266:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule11 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule11, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule11;
                    }
                    // Field 266 is separateAxes, stored exactly as read. The per-axis and
                    // single-limit fields are all kept, whatever this flag says.
                    flag = source.ReadBoolean();
                    obj.separateAxes = flag;
                    continue;
                }
                case 267:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule12 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule12, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule12;
                    }
                    // The varint is cast straight to the enum, so any integer in the stream
                    // becomes the stored value without a range check. A missing field leaves space
                    // unchanged; Write only omits it when it is Local.
                    ParticleSystemSimulationSpace space = (ParticleSystemSimulationSpace)source.ReadInt32();
                    obj.space = space;
                    continue;
                }
                case 268:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule13 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule13, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule13;
                    }
                    // The drag curve under field 268 uses the same read-into-existing pattern as
                    // the limit curves.
                    PersistentParticleSystemNestedMinMaxCurve drag = obj.drag;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readDrag = Read(drag, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readDrag != null)
                    {
                        obj.drag = readDrag;
                    }
                    continue;
                }
                case 269:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule14 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule14, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule14;
                    }
                    // Field 269 is the drag multiplier.
                    value = source.ReadSingle();
                    obj.dragMultiplier = value;
                    continue;
                }
                case 270:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule15 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule15, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule15;
                    }
                    // Field 270 is multiplyDragByParticleSize, a varint bool.
                    flag = source.ReadBoolean();
                    obj.multiplyDragByParticleSize = flag;
                    continue;
                }
                case 271:
                {
                    if (obj == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule16 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule16, source);
                        obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule16;
                    }
                    // Field 271 is the highest number this reader knows. Anything above it falls
                    // through to the skip below.
                    flag = source.ReadBoolean();
                    obj.multiplyDragByParticleVelocity = flag;
                    continue;
                }
            }
            // Reached only when no case matched and so did not continue. An unknown field still
            // makes sure an instance exists, so the result is non-null even when every field was
            // unrecognized.
            if (obj == null)
            {
                PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule17 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule17, source);
                obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule17;
            }
            // Skips the unknown field according to its wire type, which lets data with extra
            // fields still load.
            source.SkipField();
        }
        // Covers an empty message, where the loop never runs. The caller then gets a new default
        // instance rather than null.
        if (obj == null)
        {
            PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule18 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule18, source);
            obj = persistentParticleSystemNestedLimitVelocityOverLifetimeModule18;
        }
        // Returns the same reference that was passed in when obj was non-null, otherwise the
        // instance created above.
        return obj;
    }

    /// <summary>
    /// Serializes the Unity module by turning it into the persistent form and writing each member
    /// whose value differs from its default. Fields are written in ascending order. No header is
    /// written for this message itself: the caller writes it and opens the sub-item around this
    /// call.
    /// </summary>
    private static void Write(ParticleSystem.LimitVelocityOverLifetimeModule obj, ProtoWriter dest)
    {
        // The cast turns the Unity module into the persistent class, and everything written below
        // comes from that object.
        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule = (PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)obj;
        // The exact-type comparison rejects subclasses. A derived type would carry members this
        // method cannot write, so ThrowUnexpectedSubtype stops serialization rather than write
        // them partly.
        Type type = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.GetType();
        Type typeFromHandle = typeof(PersistentParticleSystemNestedLimitVelocityOverLifetimeModule);
        if (type != typeFromHandle)
        {
            TypeModel.ThrowUnexpectedSubtype(typeFromHandle, type);
        }
        // Booleans are written only when true. A false value produces no bytes, and the reader
        // then leaves the field at its existing value.
        bool flag = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.enabled;
        if (flag)
        {
            // Writes the header 2048 as the varint bytes 0x80 0x10, followed by the bool as 0x01.
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve limitX = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitX;
        // A null curve produces no field, so the reader keeps whatever limitX it already holds.
        if (limitX != null)
        {
            // WireType.String marks a length-delimited payload. Here it carries a nested curve
            // message, not text.
            ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            // Opens a length-prefixed sub-message. Its length is only known once the nested write
            // finishes.
            SubItemToken token = ProtoWriter.StartSubItem(limitX, dest);
            // Resolves to the curve overload of Write, which emits the curve's own fields inside
            // this sub-item.
            Write(limitX, dest);
            // Closes the sub-item and fills in the length prefix. Without it the reader could not
            // find where the curve ends.
            ProtoWriter.EndSubItem(token, dest);
        }
        float limitXMultiplier = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitXMultiplier;
        // Zero is omitted. Because -0f != 0f is false, negative zero is omitted too, while NaN
        // compares unequal and is written.
        if (limitXMultiplier != 0f)
        {
            // For example, the header (258 << 3) | 5 = 2069 encodes as 0x95 0x10, followed by the
            // four bytes of the float.
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitXMultiplier, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve limitY = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitY;
        // Field 259 follows the same rules as limitX: a null curve writes nothing.
        if (limitY != null)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(limitY, dest);
            Write(limitY, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float limitYMultiplier = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitYMultiplier;
        // Only a nonzero Y multiplier reaches the stream.
        if (limitYMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitYMultiplier, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve limitZ = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitZ;
        // The Z curve uses the same length-delimited bracketing.
        if (limitZ != null)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(limitZ, dest);
            Write(limitZ, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float limitZMultiplier = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitZMultiplier;
        // Only a nonzero Z multiplier reaches the stream.
        if (limitZMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitZMultiplier, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve limit = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limit;
        // The single limit curve goes under field 263 only when it is non-null.
        if (limit != null)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(limit, dest);
            Write(limit, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float limitMultiplier = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitMultiplier;
        // Only a nonzero limit multiplier reaches the stream.
        if (limitMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(limitMultiplier, dest);
        }
        float dampen = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.dampen;
        // Only a nonzero dampen is written. A dampen of 0 is therefore restored only if the target
        // object already holds 0.
        if (dampen != 0f)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(dampen, dest);
        }
        bool separateAxes = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.separateAxes;
        // separateAxes is written only when true.
        if (separateAxes)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(separateAxes, dest);
        }
        ParticleSystemSimulationSpace space = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.space;
        // Local is treated as the default and left out. Any other simulation space is written as
        // its integer value.
        if (space != ParticleSystemSimulationSpace.Local)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
            // The enum is sent as a plain Int32 varint, matching the ReadInt32 cast on the read
            // side.
            ProtoWriter.WriteInt32((int)space, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve drag = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.drag;
        // Field 268 holds the drag curve, written only when it is non-null.
        if (drag != null)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(drag, dest);
            Write(drag, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float dragMultiplier = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.dragMultiplier;
        // Only a nonzero drag multiplier is written.
        if (dragMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(dragMultiplier, dest);
        }
        bool multiplyDragByParticleSize = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.multiplyDragByParticleSize;
        // Written only when true, under field 270.
        if (multiplyDragByParticleSize)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(multiplyDragByParticleSize, dest);
        }
        bool multiplyDragByParticleVelocity = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.multiplyDragByParticleVelocity;
        // Field 271 is the last field written, so the sub-item ends right after it.
        if (multiplyDragByParticleVelocity)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(multiplyDragByParticleVelocity, dest);
        }
    }

    /// <summary>
    /// Reads into the Unity module. It turns the module into the persistent form, runs the same
    /// field switch on that object, and turns the result back. The switch here and the one in the
    /// persistent overload must stay in step with Write: a field number added to one and not the
    /// others is skipped on read.
    /// </summary>
    private static ParticleSystem.LimitVelocityOverLifetimeModule Read(ParticleSystem.LimitVelocityOverLifetimeModule obj, ProtoReader source)
    {
        // From here on all reads target the converted persistent object. The incoming module is
        // only touched again by the final assignment.
        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule = (PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)obj;
        int num;
        // Loops until the sub-item boundary returns 0, exactly as in the persistent overload.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag;
            float value;
            // Case numbers 256 through 271 map to the same members as in Write.
            switch (num)
            {
                case 256:
                {
                    // Lazy creation still applies, in case the conversion above produced null.
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule2 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule2, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule2;
                    }
                    flag = source.ReadBoolean();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.enabled = flag;
                    continue;
                }
                case 257:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule3 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule3, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule3;
                    }
                    // The existing limitX is passed to the nested read so it can build on it, and
                    // it is kept if the result is null.
                    PersistentParticleSystemNestedMinMaxCurve limitX = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitX;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimitX = Read(limitX, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimitX != null)
                    {
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitX = readLimitX;
                    }
                    continue;
                }
                case 258:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule4 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule4, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule4;
                    }
                    value = source.ReadSingle();
                    // The X multiplier, read as four Fixed32 bytes.
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitXMultiplier = value;
                    continue;
                }
                case 259:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule5 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule5, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule5;
                    }
                    // The Y curve, read with the same bracketing and null-keeps-old rule.
                    PersistentParticleSystemNestedMinMaxCurve limitY = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitY;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimitY = Read(limitY, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimitY != null)
                    {
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitY = readLimitY;
                    }
                    continue;
                }
                case 260:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule6 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule6, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule6;
                    }
                    value = source.ReadSingle();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitYMultiplier = value;
                    continue;
                }
                case 261:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule7 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule7, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule7;
                    }
                    // The Z curve, handled like X and Y.
                    PersistentParticleSystemNestedMinMaxCurve limitZ = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitZ;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimitZ = Read(limitZ, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimitZ != null)
                    {
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitZ = readLimitZ;
                    }
                    continue;
                }
                case 262:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule8 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule8, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule8;
                    }
                    value = source.ReadSingle();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitZMultiplier = value;
                    continue;
                }
                case 263:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule9 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule9, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule9;
                    }
                    // The single limit curve under field 263.
                    PersistentParticleSystemNestedMinMaxCurve limit = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limit;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readLimit = Read(limit, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readLimit != null)
                    {
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limit = readLimit;
                    }
                    continue;
                }
                case 264:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule10 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule10, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule10;
                    }
                    value = source.ReadSingle();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.limitMultiplier = value;
                    continue;
                }
                case 265:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule11 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule11, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule11;
                    }
                    value = source.ReadSingle();
                    // dampen is stored exactly as read.
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.dampen = value;
                    continue;
                }
                case 266:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule12 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule12, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule12;
                    }
                    flag = source.ReadBoolean();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.separateAxes = flag;
                    continue;
                }
                case 267:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule13 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule13, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule13;
                    }
                    // As in the other overload, the integer becomes the enum value with no range
                    // check.
                    ParticleSystemSimulationSpace space = (ParticleSystemSimulationSpace)source.ReadInt32();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.space = space;
                    continue;
                }
                case 268:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule14 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule14, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule14;
                    }
                    // The drag curve is merged into the existing one the same way as the limit
                    // curves.
                    PersistentParticleSystemNestedMinMaxCurve drag = persistentParticleSystemNestedLimitVelocityOverLifetimeModule.drag;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentParticleSystemNestedMinMaxCurve readDrag = Read(drag, source);
                    ProtoReader.EndSubItem(token, source);
                    if (readDrag != null)
                    {
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule.drag = readDrag;
                    }
                    continue;
                }
                case 269:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule15 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule15, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule15;
                    }
                    value = source.ReadSingle();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.dragMultiplier = value;
                    continue;
                }
                case 270:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule16 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule16, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule16;
                    }
                    flag = source.ReadBoolean();
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.multiplyDragByParticleSize = flag;
                    continue;
                }
                case 271:
                {
                    if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
                    {
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule17 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                        ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule17, source);
                        persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule17;
                    }
                    flag = source.ReadBoolean();
                    // The last known field, 271.
                    persistentParticleSystemNestedLimitVelocityOverLifetimeModule.multiplyDragByParticleVelocity = flag;
                    continue;
                }
            }
            // Unknown field numbers land here: ensure an instance, then skip the field's bytes.
            if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
            {
                PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule18 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule18, source);
                persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule18;
            }
            source.SkipField();
        }
        // An empty sub-message still yields a default persistent object, so the conversion back to
        // the module always has a source.
        if (persistentParticleSystemNestedLimitVelocityOverLifetimeModule == null)
        {
            PersistentParticleSystemNestedLimitVelocityOverLifetimeModule persistentParticleSystemNestedLimitVelocityOverLifetimeModule19 = new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedLimitVelocityOverLifetimeModule19, source);
            persistentParticleSystemNestedLimitVelocityOverLifetimeModule = persistentParticleSystemNestedLimitVelocityOverLifetimeModule19;
        }
        // Turns the filled persistent object back into the Unity module type and returns it.
        // Changes reach the caller only through this return value.
        obj = (ParticleSystem.LimitVelocityOverLifetimeModule)persistentParticleSystemNestedLimitVelocityOverLifetimeModule;
        return obj;
    }
}
