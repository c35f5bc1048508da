using ProtoBuf;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the target from the stream, or creates a new target if none is given. This method
    /// never returns null: a record with no fields still yields a new object carrying its
    /// constructor values.
    /// </summary>
    private static PersistentParticleSystemNestedForceOverLifetimeModule Read(PersistentParticleSystemNestedForceOverLifetimeModule a, ProtoReader b)
    {
        int num;
        // A field header of 0 or less marks the end of this record, and the loop stops there.
        // Fields may arrive in any order, and when a field repeats, its last value wins.
        while((num = b.ReadFieldHeader()) > 0)
        {
            bool flag;
            if(num != 256)
            {
            }
            else
            {
                // The object is created lazily on the first field and registered with NoteObject
                // before it is filled. Registering it this early keeps its position in the
                // reader's object list the same as it was on write.
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule= new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                flag = b.ReadBoolean();
                a.enabled = flag;
                continue;
            }
            SubItemToken subItemToken;
            PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve;
            if(num != 257)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // The existing curve is passed in so that the nested read can fill it in place.
                // The result replaces it only when it is not null, so a present curve is never
                // cleared.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = a.x;
                // StartSubItem and EndSubItem bound the nested record by its length prefix. If the
                // pair is left unbalanced, the reader's position drifts and every field after it
                // is misread.
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = Read(persistentParticleSystemNestedMinMaxCurve2, b);
                ProtoReader.EndSubItem(subItemToken, b);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve3;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    a.x = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            if(num != 258)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve4 = a.y;
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve5 = Read(persistentParticleSystemNestedMinMaxCurve4, b);
                ProtoReader.EndSubItem(subItemToken, b);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve5;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    a.y = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            if(num != 259)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve6 = a.z;
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve7 = Read(persistentParticleSystemNestedMinMaxCurve6, b);
                ProtoReader.EndSubItem(subItemToken, b);
                persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedMinMaxCurve7;
                if((object)persistentParticleSystemNestedMinMaxCurve != null)
                {
                    a.z = persistentParticleSystemNestedMinMaxCurve;
                }
                continue;
            }
            float num2;
            if(num != 260)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                num2 = b.ReadSingle();
                a.xMultiplier = num2;
                continue;
            }
            if(num != 261)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                num2 = b.ReadSingle();
                a.yMultiplier = num2;
                continue;
            }
            if(num != 262)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                num2 = b.ReadSingle();
                a.zMultiplier = num2;
                continue;
            }
            if(num != 263)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                // The stored integer is cast straight to the enum without a range check, so an
                // unknown value passes through unchanged.
                ParticleSystemSimulationSpace particleSystemSimulationSpace = (ParticleSystemSimulationSpace)b.ReadInt32();
                a.space = particleSystemSimulationSpace;
                continue;
            }
            if(num != 264)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                    a = persistentParticleSystemNestedForceOverLifetimeModule;
                }
                flag = b.ReadBoolean();
                a.randomized = flag;
                continue;
            }
            // An unknown field number is skipped rather than treated as an error. The object is
            // still created first, so even a record holding only unknown fields yields a non-null
            // result.
            if((object)a == null)
            {
                PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
                a = persistentParticleSystemNestedForceOverLifetimeModule;
            }
            // Skipping an unknown field keeps records written with extra fields readable.
            b.SkipField();
        }
        // This covers an empty record, where the loop never ran.
        if((object)a == null)
        {
            PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = new PersistentParticleSystemNestedForceOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule, b);
            a = persistentParticleSystemNestedForceOverLifetimeModule;
        }
        return a;
    }
    /// <summary>
    /// Converts the Unity module to its persistent form and writes that. The wire layout is
    /// identical to the persistent-type overload, so either overload can read what the other wrote.
    /// </summary>
    private static void Write(ParticleSystem.ForceOverLifetimeModule a, ProtoWriter b)
    {
        PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = (PersistentParticleSystemNestedForceOverLifetimeModule)a;
        // The exact type must match. A derived type would be written with only the base fields and
        // would come back as the base type when read, so the write is rejected instead.
        if((object)((object)persistentParticleSystemNestedForceOverLifetimeModule).GetType() != (object)typeof(PersistentParticleSystemNestedForceOverLifetimeModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedForceOverLifetimeModule), ((object)persistentParticleSystemNestedForceOverLifetimeModule).GetType());
        }
        // Each field is written only when it differs from its default: false, null, 0f, Local, or
        // Initial. The reader relies on a new object already holding those same defaults for every
        // field that is left out.
        bool enabled = persistentParticleSystemNestedForceOverLifetimeModule.enabled;
        if(enabled)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(enabled, b);
        }
        else
        {
        }
        PersistentParticleSystemNestedMinMaxCurve x = persistentParticleSystemNestedForceOverLifetimeModule.x;
        SubItemToken subItemToken;
        // A null curve writes nothing at all. On read, the object's existing curve is then left
        // untouched instead of being set to null.
        if((object)x == null)
        {
        }
        else
        {
            // Nested records use the length-delimited wire type. The field numbers 256 to 264 must
            // stay the same on both sides, or previously saved data will load into the wrong
            // fields.
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(x, b);
            Write(x, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        PersistentParticleSystemNestedMinMaxCurve y = persistentParticleSystemNestedForceOverLifetimeModule.y;
        if((object)y == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(y, b);
            Write(y, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        PersistentParticleSystemNestedMinMaxCurve z = persistentParticleSystemNestedForceOverLifetimeModule.z;
        if((object)z == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, b);
            subItemToken = ProtoWriter.StartSubItem(z, b);
            Write(z, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        float xMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.xMultiplier;
        // The comparison is exact, so -0f is treated as equal to 0f and is not written. It then
        // reads back as the constructor default.
        if(xMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(xMultiplier, b);
        }
        else
        {
        }
        float yMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.yMultiplier;
        if(yMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(yMultiplier, b);
        }
        else
        {
        }
        float zMultiplier = persistentParticleSystemNestedForceOverLifetimeModule.zMultiplier;
        if(zMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(zMultiplier, b);
        }
        else
        {
        }
        ParticleSystemSimulationSpace space = persistentParticleSystemNestedForceOverLifetimeModule.space;
        // Local is treated as the default space. If the constructor default were ever different, a
        // saved Local value would load back as that other value.
        if(space != ParticleSystemSimulationSpace.Local)
        {
            ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32((int)space, b);
        }
        else
        {
        }
        bool randomized = persistentParticleSystemNestedForceOverLifetimeModule.randomized;
        if(randomized)
        {
            ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(randomized, b);
        }
        else
        {
        }
    }
    /// <summary>
    /// Converts the Unity module to its persistent form, fills that object from the stream, then
    /// converts it back. The incoming module is fully replaced by the converted result rather than
    /// modified in place.
    /// </summary>
    private static ParticleSystem.ForceOverLifetimeModule Read(ParticleSystem.ForceOverLifetimeModule a, ProtoReader b)
    {
        PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule = (PersistentParticleSystemNestedForceOverLifetimeModule)a;
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            bool flag;
            if(num != 256)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
                {
                    PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule2 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule2, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule2;
                }
                flag = b.ReadBoolean();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule3, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule3;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = persistentParticleSystemNestedForceOverLifetimeModule.x;
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = Read(persistentParticleSystemNestedMinMaxCurve2, b);
                ProtoReader.EndSubItem(subItemToken, b);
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule4, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule4;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve4 = persistentParticleSystemNestedForceOverLifetimeModule.y;
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve5 = Read(persistentParticleSystemNestedMinMaxCurve4, b);
                ProtoReader.EndSubItem(subItemToken, b);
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule5, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule5;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve6 = persistentParticleSystemNestedForceOverLifetimeModule.z;
                subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve7 = Read(persistentParticleSystemNestedMinMaxCurve6, b);
                ProtoReader.EndSubItem(subItemToken, b);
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule6, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule6;
                }
                num2 = b.ReadSingle();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule7, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule7;
                }
                num2 = b.ReadSingle();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule8, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule8;
                }
                num2 = b.ReadSingle();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule9, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule9;
                }
                ParticleSystemSimulationSpace particleSystemSimulationSpace = (ParticleSystemSimulationSpace)b.ReadInt32();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule10, b);
                    persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule10;
                }
                flag = b.ReadBoolean();
                persistentParticleSystemNestedForceOverLifetimeModule.randomized = flag;
                continue;
            }
            if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
            {
                PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule11 = new PersistentParticleSystemNestedForceOverLifetimeModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule11, b);
                persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule11;
            }
            b.SkipField();
        }
        if((object)persistentParticleSystemNestedForceOverLifetimeModule == null)
        {
            PersistentParticleSystemNestedForceOverLifetimeModule persistentParticleSystemNestedForceOverLifetimeModule12 = new PersistentParticleSystemNestedForceOverLifetimeModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedForceOverLifetimeModule12, b);
            persistentParticleSystemNestedForceOverLifetimeModule = persistentParticleSystemNestedForceOverLifetimeModule12;
        }
        // The conversion back to the Unity module happens only after the loop, so any field left
        // out of the stream keeps the value the persistent object had on creation.
        a = (ParticleSystem.ForceOverLifetimeModule)persistentParticleSystemNestedForceOverLifetimeModule;
        return a;
    }
    /// <summary>
    /// Writes the inherited velocity settings as fields 256 to 259. These field numbers are shared
    /// with the force record, but the two records are never mixed, because each one is framed as
    /// its own sub-item.
    /// </summary>
    private static void Write(PersistentParticleSystemNestedInheritVelocityModule a, ProtoWriter b)
    {
        // The exact type must match. A derived type would be written with only these four fields
        // and read back as the base type, so the write is rejected.
        if((object)((object)a).GetType() != (object)typeof(PersistentParticleSystemNestedInheritVelocityModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedInheritVelocityModule), ((object)a).GetType());
        }
        bool enabled = a.enabled;
        if(enabled)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(enabled, b);
        }
        else
        {
        }
        ParticleSystemInheritVelocityMode mode = a.mode;
        // Initial is treated as the default mode and is left out of the output. On read it is
        // restored only through the constructor value.
        if(mode != ParticleSystemInheritVelocityMode.Initial)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32((int)mode, b);
        }
        else
        {
        }
        PersistentParticleSystemNestedMinMaxCurve curve = a.curve;
        if((object)curve == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(curve, b);
            Write(curve, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        float curveMultiplier = a.curveMultiplier;
        if(curveMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(curveMultiplier, b);
        }
        else
        {
        }
    }
    /// <summary>
    /// Fills or creates the inherited velocity object and never returns null. The same lazy
    /// creation applies: the object is registered with NoteObject before it is filled, and unknown
    /// fields are skipped.
    /// </summary>
    private static PersistentParticleSystemNestedInheritVelocityModule Read(PersistentParticleSystemNestedInheritVelocityModule a, ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            if(num != 256)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
                    a = persistentParticleSystemNestedInheritVelocityModule;
                }
                bool flag = b.ReadBoolean();
                a.enabled = flag;
                continue;
            }
            if(num != 257)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
                    a = persistentParticleSystemNestedInheritVelocityModule;
                }
                // The stored integer is cast to the enum without any check.
                ParticleSystemInheritVelocityMode particleSystemInheritVelocityMode = (ParticleSystemInheritVelocityMode)b.ReadInt32();
                a.mode = particleSystemInheritVelocityMode;
                continue;
            }
            if(num != 258)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
                    a = persistentParticleSystemNestedInheritVelocityModule;
                }
                // The existing curve is filled in place, and a null result keeps the old curve.
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = a.curve;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = Read(persistentParticleSystemNestedMinMaxCurve, b);
                ProtoReader.EndSubItem(subItemToken, b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = persistentParticleSystemNestedMinMaxCurve2;
                if((object)persistentParticleSystemNestedMinMaxCurve3 != null)
                {
                    a.curve = persistentParticleSystemNestedMinMaxCurve3;
                }
                continue;
            }
            if(num != 259)
            {
            }
            else
            {
                if((object)a == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
                    a = persistentParticleSystemNestedInheritVelocityModule;
                }
                float num2 = b.ReadSingle();
                a.curveMultiplier = num2;
                continue;
            }
            if((object)a == null)
            {
                PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
                a = persistentParticleSystemNestedInheritVelocityModule;
            }
            b.SkipField();
        }
        if((object)a == null)
        {
            PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = new PersistentParticleSystemNestedInheritVelocityModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule, b);
            a = persistentParticleSystemNestedInheritVelocityModule;
        }
        return a;
    }
    /// <summary>
    /// Converts the Unity module to its persistent form and writes that. The wire layout is
    /// identical to the persistent-type overload, so either overload can read what the other wrote.
    /// </summary>
    private static void Write(ParticleSystem.InheritVelocityModule a, ProtoWriter b)
    {
        PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = (PersistentParticleSystemNestedInheritVelocityModule)a;
        if((object)((object)persistentParticleSystemNestedInheritVelocityModule).GetType() != (object)typeof(PersistentParticleSystemNestedInheritVelocityModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedInheritVelocityModule), ((object)persistentParticleSystemNestedInheritVelocityModule).GetType());
        }
        bool enabled = persistentParticleSystemNestedInheritVelocityModule.enabled;
        if(enabled)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteBoolean(enabled, b);
        }
        else
        {
        }
        ParticleSystemInheritVelocityMode mode = persistentParticleSystemNestedInheritVelocityModule.mode;
        if(mode != ParticleSystemInheritVelocityMode.Initial)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32((int)mode, b);
        }
        else
        {
        }
        PersistentParticleSystemNestedMinMaxCurve curve = persistentParticleSystemNestedInheritVelocityModule.curve;
        if((object)curve == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(curve, b);
            Write(curve, b);
            ProtoWriter.EndSubItem(subItemToken, b);
        }
        float curveMultiplier = persistentParticleSystemNestedInheritVelocityModule.curveMultiplier;
        if(curveMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, b);
            ProtoWriter.WriteSingle(curveMultiplier, b);
        }
        else
        {
        }
    }
    /// <summary>
    /// Converts to the persistent form, fills it from the stream, then converts the result back to
    /// the Unity module. A field left out of the stream keeps the value it had on creation.
    /// </summary>
    private static ParticleSystem.InheritVelocityModule Read(ParticleSystem.InheritVelocityModule a, ProtoReader b)
    {
        PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule = (PersistentParticleSystemNestedInheritVelocityModule)a;
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            if(num != 256)
            {
            }
            else
            {
                if((object)persistentParticleSystemNestedInheritVelocityModule == null)
                {
                    PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                bool flag = b.ReadBoolean();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                ParticleSystemInheritVelocityMode particleSystemInheritVelocityMode = (ParticleSystemInheritVelocityMode)b.ReadInt32();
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedInheritVelocityModule.curve;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = Read(persistentParticleSystemNestedMinMaxCurve, b);
                ProtoReader.EndSubItem(subItemToken, b);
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
                    ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
                    persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
                }
                float num2 = b.ReadSingle();
                persistentParticleSystemNestedInheritVelocityModule.curveMultiplier = num2;
                continue;
            }
            if((object)persistentParticleSystemNestedInheritVelocityModule == null)
            {
                PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
                ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
                persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
            }
            b.SkipField();
        }
        if((object)persistentParticleSystemNestedInheritVelocityModule == null)
        {
            PersistentParticleSystemNestedInheritVelocityModule persistentParticleSystemNestedInheritVelocityModule2 = new PersistentParticleSystemNestedInheritVelocityModule();
            ProtoReader.NoteObject(persistentParticleSystemNestedInheritVelocityModule2, b);
            persistentParticleSystemNestedInheritVelocityModule = persistentParticleSystemNestedInheritVelocityModule2;
        }
        a = (ParticleSystem.InheritVelocityModule)persistentParticleSystemNestedInheritVelocityModule;
        return a;
    }
}
