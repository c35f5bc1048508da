/*
 * Converts a particle system's persistent collision-module record to and from protocol buffer wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader. The first Write puts each
 * field under a fixed field number and skips any field that holds its type's default value. It
 * hands the nested curve and layer-mask values to their own Write overloads inside length-prefixed
 * sub-items. Read walks field headers until the reader reports none left, creates the target
 * object on first need, and merges incoming values into any instance passed in. The Write that
 * takes ParticleSystem.CollisionModule first converts it to the persistent record and then writes
 * the same field layout, so the same Read decodes its output.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the field bodies of a, in ascending field-number order, and leaves framing of
    /// the record as a whole to the caller. This method does that framing itself for its nested
    /// values with StartSubItem and EndSubItem. a must not be null, because GetType is called on it
    /// first.
    /// </summary>
    private static void Write(PersistentParticleSystemNestedCollisionModule a, ProtoBuf.ProtoWriter b)
    {
        // The comparison is on the exact runtime type, not an is-check. An instance of a derived
        // type goes to ThrowUnexpectedSubtype instead of being written with only the base fields.
        if ((object)((object)a).GetType() != (object)typeof(PersistentParticleSystemNestedCollisionModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedCollisionModule), ((object)a).GetType());
        }
        // Planes are written unpacked: each element gets its own field-1 header with varint wire
        // type. An array of three values therefore becomes three header/value pairs. A null array
        // and an empty array both write nothing, so both decode as an absent field 1.
        long[] planes = a.m_planes;
        if (planes != null)
        {
            foreach (long plane in planes)
            {
                // Read accepts this unpacked form, and it also accepts the packed form, in which a
                // single length-delimited field holds all the values.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt64(plane, b);
            }
        }
        // A boolean is emitted only when true. When field 256 is absent, Read leaves the target's
        // enabled value as it was, which for a freshly created instance is false.
        bool enabled = a.enabled;
        if (enabled != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(enabled, b);
        }
        // An enum is written as its underlying int under varint wire type and omitted when that
        // int is 0. For example, a type whose underlying value is 1 produces header 257 followed
        // by the varint 1.
        ParticleSystemCollisionType type = a.type;
        if (type != default(ParticleSystemCollisionType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)type, b);
        }
        ParticleSystemCollisionMode mode = a.mode;
        if (mode != default(ParticleSystemCollisionMode))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)mode, b);
        }
        // A nested reference field uses the length-delimited (String) wire type. StartSubItem
        // returns a token that EndSubItem needs once the nested body is written, so the length
        // prefix can be completed. Each Start must be matched by its End in nested order. A null
        // curve writes no field 259 at all.
        PersistentParticleSystemNestedMinMaxCurve dampen = a.dampen;
        if (dampen != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(dampen, b);
            Write(dampen, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        // A float uses Fixed32, which is four bytes. The default(float) test is a numeric
        // comparison, so -0.0f equals 0 and is skipped too, while NaN compares unequal and is
        // written.
        float dampenMultiplier = a.dampenMultiplier;
        if (dampenMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(dampenMultiplier, b);
        }
        // The bounce curve follows the same sub-item pattern as dampen, under field 261, with its
        // multiplier under 262 as a Fixed32 float.
        PersistentParticleSystemNestedMinMaxCurve bounce = a.bounce;
        if (bounce != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(bounce, b);
            Write(bounce, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        float bounceMultiplier = a.bounceMultiplier;
        if (bounceMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(bounceMultiplier, b);
        }
        // The lifetimeLoss curve (263) and its multiplier (264) are paired the same way as dampen
        // and bounce.
        PersistentParticleSystemNestedMinMaxCurve lifetimeLoss = a.lifetimeLoss;
        if (lifetimeLoss != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(lifetimeLoss, b);
            Write(lifetimeLoss, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        float lifetimeLossMultiplier = a.lifetimeLossMultiplier;
        if (lifetimeLossMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(lifetimeLossMultiplier, b);
        }
        // The two kill speeds are independent fields 265 and 266. This method does not compare or
        // check their order against each other.
        float minKillSpeed = a.minKillSpeed;
        if (minKillSpeed != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(minKillSpeed, b);
        }
        float maxKillSpeed = a.maxKillSpeed;
        if (maxKillSpeed != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(maxKillSpeed, b);
        }
        // The layer mask is a nested message like the curves, written through the Write overload
        // that takes PersistentLayerMask.
        PersistentLayerMask collidesWith = a.collidesWith;
        if (collidesWith != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(collidesWith, b);
            Write(collidesWith, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        bool enableDynamicColliders = a.enableDynamicColliders;
        if (enableDynamicColliders != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(enableDynamicColliders, b);
        }
        // A zero count is omitted. Any other int, including a negative one, is written as a varint
        // through WriteInt32.
        int maxCollisionShapes = a.maxCollisionShapes;
        if (maxCollisionShapes != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(maxCollisionShapes, b);
        }
        // The quality enum follows the same rule as type and mode: it is written as an int and
        // skipped when its underlying value is 0.
        ParticleSystemCollisionQuality quality = a.quality;
        if (quality != default(ParticleSystemCollisionQuality))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)quality, b);
        }
        float voxelSize = a.voxelSize;
        if (voxelSize != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(voxelSize, b);
        }
        float radiusScale = a.radiusScale;
        if (radiusScale != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(272, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(radiusScale, b);
        }
        // The remaining booleans (273, 275, 276, 277) are emitted only when true, and the float
        // under 274 only when non-zero.
        bool sendCollisionMessages = a.sendCollisionMessages;
        if (sendCollisionMessages != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(273, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(sendCollisionMessages, b);
        }
        float colliderForce = a.colliderForce;
        if (colliderForce != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(274, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(colliderForce, b);
        }
        bool multiplyColliderForceByCollisionAngle = a.multiplyColliderForceByCollisionAngle;
        if (multiplyColliderForceByCollisionAngle != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(275, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByCollisionAngle, b);
        }
        bool multiplyColliderForceByParticleSpeed = a.multiplyColliderForceByParticleSpeed;
        if (multiplyColliderForceByParticleSpeed != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(276, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByParticleSpeed, b);
        }
        // The last field is 277. Field numbers rise monotonically through this method, and Read
        // does not depend on that order because it dispatches on each header.
        bool multiplyColliderForceByParticleSize = a.multiplyColliderForceByParticleSize;
        if (multiplyColliderForceByParticleSize != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(277, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByParticleSize, b);
        }
    }

    /// <summary>
    /// Decodes one record from b. a may be null or an existing instance. Each field read overwrites
    /// the matching member, except planes, which are appended. Members with no field in the input
    /// keep their current values, so passing an existing instance merges into it. The result is
    /// never null.
    /// </summary>
    private static PersistentParticleSystemNestedCollisionModule Read(PersistentParticleSystemNestedCollisionModule a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive value is a field number to dispatch on.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // An unknown field number, such as 300, is discarded with SkipField. The instance
                // is created first, so a message holding only unknown fields still yields an
                // object.
                default:
                    {
                        // The same lazy-creation block opens every case. NoteObject registers the
                        // new instance with the reader before any member is assigned or any nested
                        // value is read.
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        b.SkipField();
                        break;
                    }
                case 1:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The existing array is taken from the target so that values accumulate.
                        // Each occurrence of field 1, and each packed block, appends to m_planes
                        // rather than replacing it.
                        long[] array = a.m_planes;
                        List<long> list = new List<long>();
                        // Two encodings are accepted. In the unpacked form each element has its
                        // own header, which is what Write produces. In the packed form a single
                        // String-typed field holds a length-prefixed run of varints.
                        if (b.WireType != ProtoBuf.WireType.String)
                        {
                            // TryReadFieldHeader consumes the next header only if it carries this
                            // same field number. A run of consecutive field-1 entries is therefore
                            // read in one pass, and any other header is left for the outer loop.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt64());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Inside the packed block, HasSubValue keeps returning true while
                            // bytes remain in the sub-item. EndSubItem then returns the reader to
                            // the enclosing message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                            {
                                list.Add(b.ReadInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, b);
                        }
                        // The merge sizes a new array to the old length plus the newly read count.
                        // For example, an existing array of 2 and 3 new values give num2 = 2 and a
                        // new array of 5. The old values are copied to index 0, and the list is
                        // copied starting at index 2.
                        long[] array2 = array;
                        int num2;
                        if (array == null)
                        {
                            num2 = 0;
                        }
                        else
                        {
                            num2 = array2.Length;
                        }
                        int num3 = num2;
                        array2 = new long[num2 + list.Count];
                        // With no existing values, num3 is 0, so the copy is skipped and the new
                        // array holds only the list contents.
                        if (num3 != 0)
                        {
                            array.CopyTo(array2, 0);
                        }
                        list.CopyTo(array2, num3);
                        array = array2;
                        if (array != null)
                        {
                            a.m_planes = array;
                        }
                        break;
                    }
                case 256:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // ReadBoolean decodes the varint written by WriteBoolean. Because Write
                        // omits false values, false arrives here only if some other writer emitted
                        // it explicitly.
                        bool flag = b.ReadBoolean();
                        a.enabled = flag;
                        break;
                    }
                case 257:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The int is cast straight to the enum without range checking, so an
                        // undefined number is stored as it is.
                        ParticleSystemCollisionType particleSystemCollisionType = (ParticleSystemCollisionType)b.ReadInt32();
                        a.type = particleSystemCollisionType;
                        break;
                    }
                case 258:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        ParticleSystemCollisionMode particleSystemCollisionMode = (ParticleSystemCollisionMode)b.ReadInt32();
                        a.mode = particleSystemCollisionMode;
                        break;
                    }
                case 259:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The current nested value is passed into Read so the nested reader can
                        // fill it in place. StartSubItem limits the reader to the nested length,
                        // so the nested header loop stops at the sub-item's end. EndSubItem must
                        // follow before the outer loop continues.
                        PersistentParticleSystemNestedMinMaxCurve dampen = a.dampen;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = Read(dampen, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        dampen = persistentParticleSystemNestedMinMaxCurve;
                        // The member is replaced only by a non-null result, so a null result
                        // leaves the previous curve in place.
                        if (dampen != null)
                        {
                            a.dampen = dampen;
                        }
                        break;
                    }
                case 260:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // ReadSingle decodes the four-byte Fixed32 value that Write produced for
                        // this float.
                        float num4 = b.ReadSingle();
                        a.dampenMultiplier = num4;
                        break;
                    }
                case 261:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // Same in-place nested read as dampen, for field 261.
                        PersistentParticleSystemNestedMinMaxCurve bounce = a.bounce;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = Read(bounce, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        bounce = persistentParticleSystemNestedMinMaxCurve2;
                        if (bounce != null)
                        {
                            a.bounce = bounce;
                        }
                        break;
                    }
                case 262:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.bounceMultiplier = num4;
                        break;
                    }
                case 263:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // Same in-place nested read as dampen, for field 263.
                        PersistentParticleSystemNestedMinMaxCurve lifetimeLoss = a.lifetimeLoss;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = Read(lifetimeLoss, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        lifetimeLoss = persistentParticleSystemNestedMinMaxCurve3;
                        if (lifetimeLoss != null)
                        {
                            a.lifetimeLoss = lifetimeLoss;
                        }
                        break;
                    }
                case 264:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.lifetimeLossMultiplier = num4;
                        break;
                    }
                case 265:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The kill speeds are stored as read, with no check that the minimum is at
                        // or below the maximum.
                        float num4 = b.ReadSingle();
                        a.minKillSpeed = num4;
                        break;
                    }
                case 266:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.maxKillSpeed = num4;
                        break;
                    }
                case 267:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The layer mask is read through the Read overload that takes
                        // PersistentLayerMask, with the same sub-item bracketing and non-null
                        // replacement rule as the curves.
                        PersistentLayerMask persistentLayerMask = a.collidesWith;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                        PersistentLayerMask persistentLayerMask2 = Read(persistentLayerMask, b);
                        ProtoBuf.ProtoReader.EndSubItem(token2, b);
                        persistentLayerMask = persistentLayerMask2;
                        if (persistentLayerMask != null)
                        {
                            a.collidesWith = persistentLayerMask;
                        }
                        break;
                    }
                case 268:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        bool flag = b.ReadBoolean();
                        a.enableDynamicColliders = flag;
                        break;
                    }
                case 269:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // ReadInt32 decodes the varint that WriteInt32 produced. Zero arrives only
                        // from a writer that did not omit it.
                        int num5 = b.ReadInt32();
                        a.maxCollisionShapes = num5;
                        break;
                    }
                case 270:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // Same unchecked int-to-enum cast as type and mode.
                        ParticleSystemCollisionQuality particleSystemCollisionQuality = (ParticleSystemCollisionQuality)b.ReadInt32();
                        a.quality = particleSystemCollisionQuality;
                        break;
                    }
                case 271:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.voxelSize = num4;
                        break;
                    }
                case 272:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.radiusScale = num4;
                        break;
                    }
                case 273:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        // The remaining cases through 277 each assign a single scalar and follow
                        // the lazy-creation pattern above.
                        bool flag = b.ReadBoolean();
                        a.sendCollisionMessages = flag;
                        break;
                    }
                case 274:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        float num4 = b.ReadSingle();
                        a.colliderForce = num4;
                        break;
                    }
                case 275:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        bool flag = b.ReadBoolean();
                        a.multiplyColliderForceByCollisionAngle = flag;
                        break;
                    }
                case 276:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        bool flag = b.ReadBoolean();
                        a.multiplyColliderForceByParticleSpeed = flag;
                        break;
                    }
                case 277:
                    {
                        if (a == null)
                        {
                            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
                            ProtoBuf.ProtoReader.NoteObject(instance, b);
                            a = instance;
                        }
                        bool flag = b.ReadBoolean();
                        a.multiplyColliderForceByParticleSize = flag;
                        break;
                    }
            }
        }
        // An input with no fields at all never enters the loop body, so the instance is created
        // here. This keeps the return value non-null even for an empty sub-item.
        if (a == null)
        {
            PersistentParticleSystemNestedCollisionModule instance = new PersistentParticleSystemNestedCollisionModule();
            ProtoBuf.ProtoReader.NoteObject(instance, b);
            a = instance;
        }
        return a;
    }

    /// <summary>
    /// Serializes the engine's collision module by converting it to the persistent record with that
    /// type's explicit conversion operator. It then emits the same field numbers, wire types and
    /// default-skipping rules as the first Write, so Read decodes either output.
    /// </summary>
    private static void Write(ParticleSystem.CollisionModule a, ProtoBuf.ProtoWriter b)
    {
        // The fields are read from persistent, the result of this conversion, not from a.
        PersistentParticleSystemNestedCollisionModule persistent = (PersistentParticleSystemNestedCollisionModule)a;
        // The exact-type check is applied to persistent, the converted value.
        if ((object)((object)persistent).GetType() != (object)typeof(PersistentParticleSystemNestedCollisionModule))
        {
            // Same exact-type rule as the first Write: any runtime type other than the persistent
            // record itself is rejected.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedCollisionModule), ((object)persistent).GetType());
        }
        // From here on, the field sequence is identical to the first Write, starting with planes
        // written unpacked under field 1.
        long[] planes = persistent.m_planes;
        if (planes != null)
        {
            foreach (long plane in planes)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt64(plane, b);
            }
        }
        bool enabled = persistent.enabled;
        if (enabled != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(enabled, b);
        }
        ParticleSystemCollisionType type = persistent.type;
        if (type != default(ParticleSystemCollisionType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)type, b);
        }
        ParticleSystemCollisionMode mode = persistent.mode;
        if (mode != default(ParticleSystemCollisionMode))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)mode, b);
        }
        // Nested curves are written through the same sub-item bracketing as before, and a null
        // curve emits nothing.
        PersistentParticleSystemNestedMinMaxCurve dampen = persistent.dampen;
        if (dampen != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(dampen, b);
            Write(dampen, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        float dampenMultiplier = persistent.dampenMultiplier;
        if (dampenMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(dampenMultiplier, b);
        }
        PersistentParticleSystemNestedMinMaxCurve bounce = persistent.bounce;
        if (bounce != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(bounce, b);
            Write(bounce, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        float bounceMultiplier = persistent.bounceMultiplier;
        if (bounceMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(bounceMultiplier, b);
        }
        PersistentParticleSystemNestedMinMaxCurve lifetimeLoss = persistent.lifetimeLoss;
        if (lifetimeLoss != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(lifetimeLoss, b);
            Write(lifetimeLoss, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        float lifetimeLossMultiplier = persistent.lifetimeLossMultiplier;
        if (lifetimeLossMultiplier != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(lifetimeLossMultiplier, b);
        }
        float minKillSpeed = persistent.minKillSpeed;
        if (minKillSpeed != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(minKillSpeed, b);
        }
        float maxKillSpeed = persistent.maxKillSpeed;
        if (maxKillSpeed != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(maxKillSpeed, b);
        }
        // The layer mask goes through its own Write overload inside a length-delimited sub-item
        // under field 267.
        PersistentLayerMask collidesWith = persistent.collidesWith;
        if (collidesWith != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.String, b);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(collidesWith, b);
            Write(collidesWith, b);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
        }
        bool enableDynamicColliders = persistent.enableDynamicColliders;
        if (enableDynamicColliders != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(enableDynamicColliders, b);
        }
        // A zero maxCollisionShapes is omitted here as well, so Read leaves the target's existing
        // count unchanged.
        int maxCollisionShapes = persistent.maxCollisionShapes;
        if (maxCollisionShapes != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(maxCollisionShapes, b);
        }
        ParticleSystemCollisionQuality quality = persistent.quality;
        if (quality != default(ParticleSystemCollisionQuality))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32((int)quality, b);
        }
        float voxelSize = persistent.voxelSize;
        if (voxelSize != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(voxelSize, b);
        }
        float radiusScale = persistent.radiusScale;
        if (radiusScale != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(272, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(radiusScale, b);
        }
        bool sendCollisionMessages = persistent.sendCollisionMessages;
        if (sendCollisionMessages != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(273, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(sendCollisionMessages, b);
        }
        float colliderForce = persistent.colliderForce;
        if (colliderForce != default(float))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(274, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(colliderForce, b);
        }
        bool multiplyColliderForceByCollisionAngle = persistent.multiplyColliderForceByCollisionAngle;
        if (multiplyColliderForceByCollisionAngle != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(275, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByCollisionAngle, b);
        }
        bool multiplyColliderForceByParticleSpeed = persistent.multiplyColliderForceByParticleSpeed;
        if (multiplyColliderForceByParticleSpeed != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(276, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByParticleSpeed, b);
        }
        // Field 277 is the last one written, which matches the final case that Read handles.
        bool multiplyColliderForceByParticleSize = persistent.multiplyColliderForceByParticleSize;
        if (multiplyColliderForceByParticleSize != false)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(277, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(multiplyColliderForceByParticleSize, b);
        }
    }
}
