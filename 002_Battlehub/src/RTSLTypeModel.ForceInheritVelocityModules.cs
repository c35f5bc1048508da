/*
 * Serializes particle-system force-over-lifetime and inherit-velocity settings with protobuf-net,
 * in both their persistent class form and their Unity struct form. Each Write emits only
 * non-default members under fixed field numbers starting at 256. Each Read walks the field headers
 * until the message ends, creating the target on first need, registering it with the reader and
 * assigning every field number it recognises. The struct overloads route through explicit
 * conversions to the persistent classes, so both forms share one wire layout. Nested curves travel
 * as length-delimited sub-messages handled by the curve overloads of Read and Write in the same
 * partial class.
 */
using ProtoBuf;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a persistent force module from the current message and returns it. A non-null value is
    /// updated in place and returned. With null, the instance is created when the first field
    /// arrives or, for an empty message, after the loop, so the result is never null. Fields may
    /// arrive in any order, and a scalar field that appears twice keeps the later value because
    /// each occurrence simply overwrites the member.
    /// </summary>
    private static PersistentParticleSystemNestedForceOverLifetimeModule Read(PersistentParticleSystemNestedForceOverLifetimeModule value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and zero once the current message or
        // sub-message has no fields left, which ends the loop. Every recognised branch ends with
        // continue, so control returns here instead of reaching the skip at the bottom.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // flag is shared by the two boolean fields, 256 and 264. num2, subItemToken and the
            // curve local below are shared the same way across their branches.
            bool flag;
            // Field 256 carries enabled as a varint. The empty then-branch lets any other number
            // drop through to the next test in the chain.
            if(num != 256)
            {
            }
            else
            {
                // Lazy creation is repeated in every branch because the first field seen may be
                // any of them. NoteObject registers the new instance with the reader before any
                // member is assigned, so every path that creates the object also registers it.
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule= new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // ReadBoolean matches the Variant wire type the writers use for enabled.
                flag = source.ReadBoolean();
                value.enabled = flag;
                continue;
            }
            SubItemToken subItemToken;
            PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve;
            // Fields 257, 258 and 259 hold the x, y and z curves as length-delimited sub-messages.
            if(num != 257)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // The current x curve, which may be null, is handed to the curve overload of Read
                // so that reader can fill it rather than start from nothing.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = value.x;
                // StartSubItem and EndSubItem must stay paired around the nested read. The token
                // confines the curve reader to the sub-message's bytes, and EndSubItem returns the
                // reader to the outer message before the next header is read.
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = Read(persistentParticleSystemNestedMinMaxCurve2, source);
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve3;
                // Only a non-null result is stored, so a curve read that returns null leaves the
                // existing x curve in place.
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    value.x = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            // Field 258 is handled exactly like 257, but targets y.
            if(num != 258)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // Passing the current y curve lets repeated occurrences of field 258 accumulate
                // into one curve object instead of replacing it outright.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve4 = value.y;
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve5 = Read(persistentParticleSystemNestedMinMaxCurve4, source);
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve5;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    value.y = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            // Field 259 is handled exactly like 257, but targets z.
            if(num != 259)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve6 = value.z;
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve7 = Read(persistentParticleSystemNestedMinMaxCurve6, source);
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve7;
                // The null guard keeps a previously set z curve when the nested read yields null.
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    value.z = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            float num2;
            // Fields 260, 261 and 262 are the three multipliers. Each is a 32-bit float read with
            // ReadSingle to match the Fixed32 wire type the writers use.
            if(num != 260)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // For example, a payload holding the float 1.5 under field 260 sets xMultiplier to
                // 1.5; if the field is absent, xMultiplier keeps whatever the instance already
                // held.
                num2 = source.ReadSingle();
                value.xMultiplier = num2;
                continue;
            }
            if(num != 261)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                num2 = source.ReadSingle();
                value.yMultiplier = num2;
                continue;
            }
            if(num != 262)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                num2 = source.ReadSingle();
                value.zMultiplier = num2;
                continue;
            }
            if(num != 263)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // Field 263 is cast straight from the integer to the enum with no range check, so
                // a number outside the declared members is stored as that raw value.
                ParticleSystemSimulationSpace particleSystemSimulationSpace = (ParticleSystemSimulationSpace)source.ReadInt32();
                value.space = particleSystemSimulationSpace;
                continue;
            }
            // Field 264 carries randomized and reuses the shared flag local.
            if(num != 264)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                    value = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                flag = source.ReadBoolean();
                value.randomized = flag;
                continue;
            }
            // An unrecognised field number still creates the instance, then SkipField discards its
            // payload according to its wire type, so messages carrying extra field numbers are
            // read without error.
            if((object)value == null)
            {
                PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
                value = persistentParticleSystemNestedForceOverLifetimeModule;
            }
            source.SkipField();
        }
        // The object can only be null here when the message had no fields at all and no value was
        // passed in. Creating and registering it then means an empty message still yields a usable
        // instance.
        if((object)value == null)
        {
            PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, source);
            value = persistentParticleSystemNestedForceOverLifetimeModule;
        }
        return value;
    }
    /// <summary>
    /// Writes a Unity force module by converting it to the persistent class through its explicit
    /// conversion and emitting fields 256 to 264. The layout is exactly what both force-module
    /// readers in this file expect.
    /// </summary>
    private static void Write(ParticleSystem.ForceOverLifetimeModule value, ProtoWriter dest)
    {
        PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = (PersistentParticleSystemNestedForceOverLifetimeModule)value;
        // The exact-type test sends any subclass of the persistent type to ThrowUnexpectedSubtype,
        // because this writer only knows that class's own members.
        if((object)((object)persistentParticleSystemNestedForceOverLifetimeModule).GetType() != (object)typeof(PersistentParticleSystemNestedForceOverLifetimeModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedForceOverLifetimeModule), ((object)persistentParticleSystemNestedForceOverLifetimeModule).GetType());
        }
        // Defaults are omitted: false is never written. When the data is read back, an absent
        // field leaves whatever the reading target already holds, so false is restored only if
        // that target starts out false.
        bool enabled = persistentParticleSystemNestedForceOverLifetimeModule.enabled;
        if(enabled)
        {
            // Variant is the varint wire type, matching ReadBoolean on the reading side.
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        else
        {
        }
        // A null curve writes nothing, so reading leaves the target's x curve untouched. A
        // non-null curve becomes a length-delimited sub-message under field 257.
        PersistentParticleSystemNestedMinMaxCurve x = persistentParticleSystemNestedForceOverLifetimeModule.x;
        SubItemToken subItemToken;
        if((object)x == null)
        {
        }
        else
        {
            // WireType.String marks a length-delimited payload. StartSubItem receives the curve so
            // the writer can track it while the nested Write runs, and EndSubItem closes the
            // sub-message so its length is recorded. Write(x, dest) resolves to the curve overload
            // of this partial class.
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(x, dest);
            Write(x, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve y = persistentParticleSystemNestedForceOverLifetimeModule.y;
        if((object)y == null)
        {
        }
        else
        {
            // Field 258 follows the same sub-message pattern for y, and the shared token is reused
            // because each pair is closed before the next opens.
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(y, dest);
            Write(y, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        PersistentParticleSystemNestedMinMaxCurve z = persistentParticleSystemNestedForceOverLifetimeModule.z;
        if((object)z == null)
        {
        }
        else
        {
            // Field 259 does the same for z. The three curve blocks must keep these numbers, since
            // the readers map 257, 258 and 259 to x, y and z.
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(z, dest);
            Write(z, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        float xMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.xMultiplier;
        // Zero multipliers are skipped. Because -0f compares equal to 0f, a negative zero is
        // skipped too and reads back as whatever the target holds, while NaN compares unequal to
        // 0f and is written. For example, an xMultiplier of 2.5 produces header 260 with Fixed32
        // followed by four bytes of float.
        if(xMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(xMultiplier, dest);
        }
        else
        {
        }
        // yMultiplier follows the same zero-skipping rule under field 261.
        float yMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.yMultiplier;
        if(yMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(yMultiplier, dest);
        }
        else
        {
        }
        // zMultiplier follows the same zero-skipping rule under field 262.
        float zMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.zMultiplier;
        if(zMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(zMultiplier, dest);
        }
        else
        {
        }
        ParticleSystemSimulationSpace space = persistentParticleSystemNestedForceOverLifetimeModule.space;
        // Local is treated as the default and omitted. Any other simulation space is written as
        // its integer value under 263, which the readers cast back to the enum.
        if(space != ParticleSystemSimulationSpace.Local)
        {
            ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)space, dest);
        }
        else
        {
        }
        // Only true is written for randomized, under field 264.
        bool randomized = persistentParticleSystemNestedForceOverLifetimeModule.randomized;
        if(randomized)
        {
            ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(randomized, dest);
        }
        else
        {
        }
    }
    /// <summary>
    /// Reads into a Unity force module. The incoming struct is converted to the persistent class,
    /// that object is filled by the same field loop as the persistent reader, and the result is
    /// converted back on return. Because the struct is passed by value, the caller sees the result
    /// only through the return value.
    /// </summary>
    private static ParticleSystem.ForceOverLifetimeModule Read(ParticleSystem.ForceOverLifetimeModule value, ProtoReader source)
    {
        // The converted object is what every branch updates. If the conversion yields null, the
        // branches below create one on demand, exactly as in the persistent reader.
        PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = (PersistentParticleSystemNestedForceOverLifetimeModule)value;
        int num;
        // The field numbers and their handling mirror the persistent reader: 256 is enabled, 257
        // to 259 are curves, 260 to 262 are multipliers, 263 is space and 264 is randomized. A
        // change to one reader must be matched in the other and in the writer.
        while((num = source.ReadFieldHeader()) > 0)
        {
            bool flag;
            if(num != 256)
            {
            }
            else
            {
                // Each branch carries its own creation block because any field may be the first
                // one to arrive.
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule2 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule2, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule2;
                }
                flag = source.ReadBoolean();
                persistentParticleSystemNestedForceOverLifetimeModule.enabled = flag;
                continue;
            }
            SubItemToken subItemToken;
            PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve;
            if(num != 257)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule3 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule3, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule3;
                }
                // The existing x curve is passed through so the curve reader can fill it, and a
                // null result below leaves it unchanged.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = persistentParticleSystemNestedForceOverLifetimeModule.x;
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = Read(persistentParticleSystemNestedMinMaxCurve2, source);
                // EndSubItem must follow the nested read, or the next header would be read from
                // inside the curve's bytes.
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve3;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    persistentParticleSystemNestedForceOverLifetimeModule.x = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            if(num != 258)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule4 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule4, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule4;
                }
                // The y curve uses the same merge-then-guard pattern as x under field 258.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve4 = persistentParticleSystemNestedForceOverLifetimeModule.y;
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve5 = Read(persistentParticleSystemNestedMinMaxCurve4, source);
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve5;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    persistentParticleSystemNestedForceOverLifetimeModule.y = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            if(num != 259)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule5 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule5, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule5;
                }
                // The z curve uses the same pattern under field 259.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve6 = persistentParticleSystemNestedForceOverLifetimeModule.z;
                subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve7 = Read(persistentParticleSystemNestedMinMaxCurve6, source);
                ProtoReader.EndSubItem(subItemToken, source);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve7;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    persistentParticleSystemNestedForceOverLifetimeModule.z = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            float num2;
            if(num != 260)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule6 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule6, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule6;
                }
                // The multiplier fields expect Fixed32 floats. A field sent with a different wire
                // type would not match what ReadSingle reads here.
                num2 = source.ReadSingle();
                persistentParticleSystemNestedForceOverLifetimeModule.xMultiplier = num2;
                continue;
            }
            if(num != 261)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule7 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule7, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule7;
                }
                num2 = source.ReadSingle();
                persistentParticleSystemNestedForceOverLifetimeModule.yMultiplier = num2;
                continue;
            }
            if(num != 262)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule8 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule8, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule8;
                }
                num2 = source.ReadSingle();
                persistentParticleSystemNestedForceOverLifetimeModule.zMultiplier = num2;
                continue;
            }
            if(num != 263)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule9 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule9, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule9;
                }
                // As in the persistent reader, the integer is cast to the enum without validation.
                ParticleSystemSimulationSpace particleSystemSimulationSpace = (ParticleSystemSimulationSpace)source.ReadInt32();
                persistentParticleSystemNestedForceOverLifetimeModule.space = particleSystemSimulationSpace;
                continue;
            }
            if(num != 264)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule10 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule10, source);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule10;
                }
                // Field 264 sets randomized, reusing the flag local shared with field 256.
                flag = source.ReadBoolean();
                persistentParticleSystemNestedForceOverLifetimeModule.randomized = flag;
                continue;
            }
            // Unknown fields create the object and are skipped, so extra field numbers are
            // tolerated.
            if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
            {
                PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule11 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule11, source);
                persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule11;
            }
            source.SkipField();
        }
        // This is reached with a null object only for an empty message combined with a conversion
        // that produced null. Creating it here guarantees the conversion back has an object to
        // work from.
        if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
        {
            PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule12 = new PersistentParticleSystemNestedForceOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule12, source);
            persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule12;
        }
        // The filled persistent object is converted back to the struct through the explicit
        // conversion. Changes reach the caller only through this returned value.
        value = (ParticleSystem.ForceOverLifetimeModule)persistentParticleSystemNestedForceOverLifetimeModule;
        return value;
    }
    /// <summary>
    /// Writes a persistent inherit-velocity module as up to four fields: 256 enabled, 257 mode, 258
    /// curve and 259 curveMultiplier. GetType is called on value directly, so value must be
    /// non-null.
    /// </summary>
    private static void Write(PersistentParticleSystemNestedInheritVelocityModule value, ProtoWriter dest)
    {
        // Exact-type check: a subclass is routed to ThrowUnexpectedSubtype instead of being
        // written with only this class's fields.
        if((object)((object)value).GetType() != (object)typeof(PersistentParticleSystemNestedInheritVelocityModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedInheritVelocityModule), ((object)value).GetType());
        }
        bool enabled = value.enabled;
        // enabled is written only when true, as a varint.
        if(enabled)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        else
        {
        }
        ParticleSystemInheritVelocityMode mode = value.mode;
        // Initial is the omitted default mode. Other modes go out as their integer value and are
        // cast back without a range check on reading.
        if(mode != ParticleSystemInheritVelocityMode.Initial)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)mode, dest);
        }
        else
        {
        }
        // A null curve is omitted. A non-null one is framed as a length-delimited sub-message and
        // written by the curve overload of Write.
        PersistentParticleSystemNestedMinMaxCurve curve = value.curve;
        if((object)curve == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, dest);
            // The token from StartSubItem must be passed to EndSubItem after the nested Write so
            // the sub-message's length is completed before field 259 is written.
            SubItemToken subItemToken = ProtoWriter.StartSubItem(curve, dest);
            Write(curve, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        float curveMultiplier = value.curveMultiplier;
        // A zero multiplier is skipped, and so is negative zero because it compares equal. NaN is
        // written.
        if(curveMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(curveMultiplier, dest);
        }
        else
        {
        }
    }
    /// <summary>
    /// Fills a persistent inherit-velocity module from the current message, updating value in place
    /// when it is non-null and otherwise creating it lazily. It returns a non-null instance even
    /// for an empty message.
    /// </summary>
    private static PersistentParticleSystemNestedInheritVelocityModule Read(PersistentParticleSystemNestedInheritVelocityModule value, ProtoReader source)
    {
        int num;
        // Loops until ReadFieldHeader returns zero at the end of the current message. Each handled
        // field continues straight back here.
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(num != 256)
            {
            }
            else
            {
                // Lazy creation with NoteObject is repeated per branch so that whichever field
                // arrives first creates and registers the instance.
                if((object)value == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
                    value = persistentParticleSystemNestedInheritVelocityModule;
                }
                bool flag = source.ReadBoolean();
                value.enabled = flag;
                continue;
            }
            if(num != 257)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
                    value = persistentParticleSystemNestedInheritVelocityModule;
                }
                // The mode integer is cast to the enum unchecked, matching the writer's plain int
                // output.
                ParticleSystemInheritVelocityMode particleSystemInheritVelocityMode = (ParticleSystemInheritVelocityMode)source.ReadInt32();
                value.mode = particleSystemInheritVelocityMode;
                continue;
            }
            if(num != 258)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
                    value = persistentParticleSystemNestedInheritVelocityModule;
                }
                // The current curve, which may be null, goes to the curve reader so repeated
                // field-258 data fills the same object.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = value.curve;
                // The sub-item token confines the nested read to the curve's bytes, and EndSubItem
                // must follow before the loop reads the next header.
                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = Read(persistentParticleSystemNestedMinMaxCurve, source);
                ProtoReader.EndSubItem(subItemToken, source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = persistentParticleSystemNestedMinMaxCurve2;
                // Storing only non-null results keeps an existing curve if the nested read yields
                // null.
                if((object)persistentParticleSystemNestedMinMaxCurve3 != null)
                {
                    value.curve = persistentParticleSystemNestedMinMaxCurve3;
                }
                continue;
            }
            if(num != 259)
            {
            }
            else
            {
                if((object)value == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
                    value = persistentParticleSystemNestedInheritVelocityModule;
                }
                // curveMultiplier is read as a Fixed32 float, matching WriteSingle in the writers.
                float num2 = source.ReadSingle();
                value.curveMultiplier = num2;
                continue;
            }
            // An unknown field still creates the instance, then is discarded by SkipField.
            if((object)value == null)
            {
                PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
                value = persistentParticleSystemNestedInheritVelocityModule;
            }
            source.SkipField();
        }
        // This applies only when the message was empty and no value was given, so the method never
        // returns null.
        if((object)value == null)
        {
            PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, source);
            value = persistentParticleSystemNestedInheritVelocityModule;
        }
        return value;
    }
    /// <summary>
    /// Writes a Unity inherit-velocity module by converting it to the persistent class and emitting
    /// the same four-field layout as the persistent writer.
    /// </summary>
    private static void Write(ParticleSystem.InheritVelocityModule value, ProtoWriter dest)
    {
        PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = (PersistentParticleSystemNestedInheritVelocityModule)value;
        // The same exact-type rule applies to the converted object. A subclass is reported through
        // ThrowUnexpectedSubtype.
        if((object)((object)persistentParticleSystemNestedInheritVelocityModule).GetType() != (object)typeof(PersistentParticleSystemNestedInheritVelocityModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedInheritVelocityModule), ((object)persistentParticleSystemNestedInheritVelocityModule).GetType());
        }
        bool enabled = persistentParticleSystemNestedInheritVelocityModule.enabled;
        // Only a true enabled is written.
        if(enabled)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        else
        {
        }
        ParticleSystemInheritVelocityMode mode = persistentParticleSystemNestedInheritVelocityModule.mode;
        // Initial is omitted, and any other mode is written as an integer under 257.
        if(mode != ParticleSystemInheritVelocityMode.Initial)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)mode, dest);
        }
        else
        {
        }
        // The curve is written as a nested sub-message only when non-null.
        PersistentParticleSystemNestedMinMaxCurve curve = persistentParticleSystemNestedInheritVelocityModule.curve;
        if((object)curve == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(curve, dest);
            Write(curve, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        float curveMultiplier = persistentParticleSystemNestedInheritVelocityModule.curveMultiplier;
        // A zero curveMultiplier is omitted. On reading, the target's existing value is then left
        // as it was.
        if(curveMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(curveMultiplier, dest);
        }
        else
        {
        }
    }
    /// <summary>
    /// Reads into a Unity inherit-velocity module by converting it to the persistent class, filling
    /// that object with the four-field loop, and converting back. The struct parameter is a copy,
    /// so only the returned value carries the result.
    /// </summary>
    private static ParticleSystem.InheritVelocityModule Read(ParticleSystem.InheritVelocityModule value, ProtoReader source)
    {
        // If the conversion gives null, the branches below create and register a fresh persistent
        // object on the first field.
        PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = (PersistentParticleSystemNestedInheritVelocityModule)value;
        int num;
        // Field handling mirrors the persistent inherit-velocity reader: 256 enabled, 257 mode,
        // 258 curve and 259 curveMultiplier, with any other number skipped.
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(num != 256)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedInheritVelocityModule == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                bool flag = source.ReadBoolean();
                persistentParticleSystemNestedInheritVelocityModule.enabled = flag;
                continue;
            }
            if(num != 257)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedInheritVelocityModule == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                // The mode arrives as an integer and is cast to the enum without checking that it
                // names a declared member.
                ParticleSystemInheritVelocityMode particleSystemInheritVelocityMode = (ParticleSystemInheritVelocityMode)source.ReadInt32();
                persistentParticleSystemNestedInheritVelocityModule.mode = particleSystemInheritVelocityMode;
                continue;
            }
            if(num != 258)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedInheritVelocityModule == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                // The existing curve is offered to the curve reader, and the result is stored
                // below only if it is non-null.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedInheritVelocityModule.curve;
                SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = Read(persistentParticleSystemNestedMinMaxCurve, source);
                // Closing the sub-item here returns the reader to the outer message before the
                // next field header is read.
                ProtoReader.EndSubItem(subItemToken, source);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = persistentParticleSystemNestedMinMaxCurve2;
                if((object)persistentParticleSystemNestedMinMaxCurve3 != null)
                {
                    persistentParticleSystemNestedInheritVelocityModule.curve = persistentParticleSystemNestedMinMaxCurve3;
                }
                continue;
            }
            if(num != 259)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedInheritVelocityModule == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                // The float is read with ReadSingle to match the Fixed32 wire type under field
                // 259.
                float num2 = source.ReadSingle();
                persistentParticleSystemNestedInheritVelocityModule.curveMultiplier = num2;
                continue;
            }
            // An unrecognised field creates the object if needed and is then skipped by its wire
            // type.
            if((object)persistentParticleSystemNestedInheritVelocityModule == null)
            {
                PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
                persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
            }
            source.SkipField();
        }
        // Ensures an object exists even when the message had no fields and the conversion produced
        // null.
        if((object)persistentParticleSystemNestedInheritVelocityModule == null)
        {
            PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, source);
            persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
        }
        // The persistent object is converted back through the explicit conversion, and the new
        // struct value is returned to the caller.
        value = (ParticleSystem.InheritVelocityModule)persistentParticleSystemNestedInheritVelocityModule;
        return value;
    }
}
