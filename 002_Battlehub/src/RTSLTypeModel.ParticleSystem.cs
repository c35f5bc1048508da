/*
 * Restores a PersistentParticleSystem from a protobuf-net stream and writes a
 * PersistentParticleSystemForceField to one, as static members of the RTSLTypeModel type model.
 * Read loops over field headers and handles three kinds of field: numbers 1 to 22 go to nested
 * Read overloads inside length-delimited sub-items, numbers 256 to 258 are read as scalars, and
 * any other number is skipped. Read creates and registers the target object when the first field
 * arrives, or at the end of input if there were no fields. Write first checks the exact runtime
 * type, then emits members in rising field-number order from 256 to 273. It leaves out zero, false
 * and null values and frames every nested object between StartSubItem and EndSubItem on the same
 * writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.UI;

public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Returns the object passed in, or a new one when that is null, so a caller can merge fields
    /// into an existing instance. Every path to the return passes a null check that creates the
    /// object, so the result is never null, even for a message with no fields. Creation is repeated
    /// in each case because the object is made on the first field read rather than before the loop
    /// starts.
    /// </summary>
    static PersistentParticleSystem Read(PersistentParticleSystem value, ProtoBuf.ProtoReader source)
    {
        // Holds the current field number. ReadFieldHeader yields zero or less once the current
        // message or sub-item has no more fields, and that ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Declared once and shared by every nested case. Each StartSubItem is closed by its
            // EndSubItem before the next header is read, so at most one token from this method is
            // open at a time.
            SubItemToken token;
            switch (num)
            {
                // Field 1 holds the collision module. The new instance is created and passed to
                // NoteObject before any nested data is read, so the reader has recorded the parent
                // object before its children are built.
                case 0x1:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // The current module, possibly null, is handed to the nested Read. If
                        // field 1 occurs twice in one stream, the second read receives the module
                        // stored by the first.
                        PersistentParticleSystemNestedCollisionModule instance2 = value.m_collisionModule;
                        // StartSubItem consumes the length prefix and bounds the nested Read to
                        // that many bytes. EndSubItem then restores the outer limit, so the loop
                        // resumes on the next field of this message rather than inside the module.
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedCollisionModule value2 = Read(instance2, source);
                        ProtoReader.EndSubItem(token, source);
                        // A null result leaves the module already held by value in place instead
                        // of clearing it.
                        if (null != value2)
                        {
                            value.m_collisionModule = value2;
                        }
                        // continue skips the unknown-field handling after the switch. With a break
                        // instead, SkipField would run on a field whose payload has already been
                        // consumed.
                        continue;
                    }
                // Field 2 is the color-by-speed module, read and assigned in the same way as field
                // 1.
                case 0x2:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance3 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance3, source);
                            value = instance3;
                        }
                        PersistentParticleSystemNestedColorBySpeedModule instance4 = value.m_colorBySpeedModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedColorBySpeedModule value4 = Read(instance4, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value4)
                        {
                            value.m_colorBySpeedModule = value4;
                        }
                        continue;
                    }
                // Field 3 is the color-over-lifetime module.
                case 0x3:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance5 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance5, source);
                            value = instance5;
                        }
                        PersistentParticleSystemNestedColorOverLifetimeModule instance6 = value.m_colorOverLifetimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedColorOverLifetimeModule value6 = Read(instance6, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value6)
                        {
                            value.m_colorOverLifetimeModule = value6;
                        }
                        continue;
                    }
                // Field 4 is the custom data module.
                case 0x4:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance7 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance7, source);
                            value = instance7;
                        }
                        PersistentParticleSystemNestedCustomDataModule instance8 = value.m_customDataModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedCustomDataModule value8 = Read(instance8, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value8)
                        {
                            value.m_customDataModule = value8;
                        }
                        continue;
                    }
                // Field 5 maps to the member spelled m_emissonModule. The wire number, not the
                // member name, ties this case to the stream.
                case 0x5:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance9 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance9, source);
                            value = instance9;
                        }
                        PersistentParticleSystemNestedEmissionModule instance10 = value.m_emissonModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedEmissionModule value10 = Read(instance10, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value10)
                        {
                            value.m_emissonModule = value10;
                        }
                        continue;
                    }
                // Field 6 is the external forces module.
                case 0x6:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance11 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance11, source);
                            value = instance11;
                        }
                        PersistentParticleSystemNestedExternalForcesModule instance12 = value.m_externalForcesModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedExternalForcesModule value12 = Read(instance12, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value12)
                        {
                            value.m_externalForcesModule = value12;
                        }
                        continue;
                    }
                // Field 7 fills m_forceOverlifeTimeModule.
                case 0x7:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance13 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance13, source);
                            value = instance13;
                        }
                        PersistentParticleSystemNestedForceOverLifetimeModule instance14 = value.m_forceOverlifeTimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedForceOverLifetimeModule value14 = Read(instance14, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value14)
                        {
                            value.m_forceOverlifeTimeModule = value14;
                        }
                        continue;
                    }
                // Field 8 is the inherit velocity module.
                case 0x8:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance15 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance15, source);
                            value = instance15;
                        }
                        PersistentParticleSystemNestedInheritVelocityModule instance16 = value.m_inheritVelocityModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedInheritVelocityModule value16 = Read(instance16, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value16)
                        {
                            value.m_inheritVelocityModule = value16;
                        }
                        continue;
                    }
                // Field 9 is the lights module.
                case 0x9:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance17 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance17, source);
                            value = instance17;
                        }
                        PersistentParticleSystemNestedLightsModule instance18 = value.m_lightsModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedLightsModule value18 = Read(instance18, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value18)
                        {
                            value.m_lightsModule = value18;
                        }
                        continue;
                    }
                // Hex 0xa is field 10, the limit-velocity-over-lifetime module.
                case 0xa:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance19 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance19, source);
                            value = instance19;
                        }
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule instance20 = value.m_limitVelocityOverLifetimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedLimitVelocityOverLifetimeModule value20 = Read(instance20, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value20)
                        {
                            value.m_limitVelocityOverLifetimeModule = value20;
                        }
                        continue;
                    }
                // Hex 0xb is field 11, the main module. The order of the cases does not decide the
                // order of reads. The stream order does, so the main module may arrive before or
                // after any other module.
                case 0xb:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance21 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance21, source);
                            value = instance21;
                        }
                        PersistentParticleSystemNestedMainModule instance22 = value.m_mainModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedMainModule value22 = Read(instance22, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value22)
                        {
                            value.m_mainModule = value22;
                        }
                        continue;
                    }
                // Hex 0xc is field 12, the noise module.
                case 0xc:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance23 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance23, source);
                            value = instance23;
                        }
                        PersistentParticleSystemNestedNoiseModule instance24 = value.m_noiseModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedNoiseModule value24 = Read(instance24, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value24)
                        {
                            value.m_noiseModule = value24;
                        }
                        continue;
                    }
                // Hex 0xd is field 13, the rotation-by-speed module.
                case 0xd:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance25 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance25, source);
                            value = instance25;
                        }
                        PersistentParticleSystemNestedRotationBySpeedModule instance26 = value.m_rotationBySpeedModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedRotationBySpeedModule value26 = Read(instance26, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value26)
                        {
                            value.m_rotationBySpeedModule = value26;
                        }
                        continue;
                    }
                // Hex 0xe is field 14, stored in m_rotationOverlifetimeModule.
                case 0xe:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance27 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance27, source);
                            value = instance27;
                        }
                        PersistentParticleSystemNestedRotationOverLifetimeModule instance28 = value.m_rotationOverlifetimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedRotationOverLifetimeModule value28 = Read(instance28, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value28)
                        {
                            value.m_rotationOverlifetimeModule = value28;
                        }
                        continue;
                    }
                // Hex 0xf is field 15, the shape module.
                case 0xf:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance29 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance29, source);
                            value = instance29;
                        }
                        PersistentParticleSystemNestedShapeModule instance30 = value.m_shapeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedShapeModule value30 = Read(instance30, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value30)
                        {
                            value.m_shapeModule = value30;
                        }
                        continue;
                    }
                // Hex 0x10 is field 16, the size-by-speed module.
                case 0x10:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance31 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance31, source);
                            value = instance31;
                        }
                        PersistentParticleSystemNestedSizeBySpeedModule instance32 = value.m_sizeBySpeedModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedSizeBySpeedModule value32 = Read(instance32, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value32)
                        {
                            value.m_sizeBySpeedModule = value32;
                        }
                        continue;
                    }
                // Hex 0x11 is field 17, stored in m_sizeOverlifeTimeModule.
                case 0x11:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance33 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance33, source);
                            value = instance33;
                        }
                        PersistentParticleSystemNestedSizeOverLifetimeModule instance34 = value.m_sizeOverlifeTimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedSizeOverLifetimeModule value34 = Read(instance34, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value34)
                        {
                            value.m_sizeOverlifeTimeModule = value34;
                        }
                        continue;
                    }
                // Hex 0x12 is field 18, the sub emitters module.
                case 0x12:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance35 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance35, source);
                            value = instance35;
                        }
                        PersistentParticleSystemNestedSubEmittersModule instance36 = value.m_subEmittersModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedSubEmittersModule value36 = Read(instance36, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value36)
                        {
                            value.m_subEmittersModule = value36;
                        }
                        continue;
                    }
                // Hex 0x13 is field 19, the texture sheet animation module.
                case 0x13:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance37 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance37, source);
                            value = instance37;
                        }
                        PersistentParticleSystemNestedTextureSheetAnimationModule instance38 = value.m_textureSheetAnimationModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedTextureSheetAnimationModule value38 = Read(instance38, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value38)
                        {
                            value.m_textureSheetAnimationModule = value38;
                        }
                        continue;
                    }
                // Hex 0x14 is field 20, stored in the member named m_trialModule.
                case 0x14:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance39 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance39, source);
                            value = instance39;
                        }
                        PersistentParticleSystemNestedTrailModule instance40 = value.m_trialModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedTrailModule value40 = Read(instance40, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value40)
                        {
                            value.m_trialModule = value40;
                        }
                        continue;
                    }
                // Hex 0x15 is field 21, the trigger module.
                case 0x15:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance41 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance41, source);
                            value = instance41;
                        }
                        PersistentParticleSystemNestedTriggerModule instance42 = value.m_triggerModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedTriggerModule value42 = Read(instance42, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value42)
                        {
                            value.m_triggerModule = value42;
                        }
                        continue;
                    }
                // Hex 0x16 is field 22, the last module field. Numbers 23 to 255 have no case and
                // fall through to the skip path below the switch.
                case 0x16:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance43 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance43, source);
                            value = instance43;
                        }
                        PersistentParticleSystemNestedVelocityOverLifetimeModule instance44 = value.m_velocityOverLifetimeModule;
                        token = ProtoReader.StartSubItem(source);
                        PersistentParticleSystemNestedVelocityOverLifetimeModule value44 = Read(instance44, source);
                        ProtoReader.EndSubItem(token, source);
                        if (null != value44)
                        {
                            value.m_velocityOverLifetimeModule = value44;
                        }
                        continue;
                    }
                // Hex 0x100 is field 256, the first scalar. It needs no sub-item: ReadSingle reads
                // a 32-bit float directly into time.
                case 0x100:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance45 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance45, source);
                            value = instance45;
                        }
                        float num5 = source.ReadSingle();
                        value.time = num5;
                        continue;
                    }
                // Hex 0x101 is field 257, read as an unsigned 32-bit integer into randomSeed.
                // Because the member is a uint, a value such as 4000000000 is kept without a sign
                // change.
                case 0x101:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance46 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance46, source);
                            value = instance46;
                        }
                        uint num6 = source.ReadUInt32();
                        value.randomSeed = num6;
                        continue;
                    }
                // Hex 0x102 is field 258, a flag read with ReadBoolean into useAutoRandomSeed.
                case 0x102:
                    {
                        if (null == value)
                        {
                            PersistentParticleSystem instance47 = new PersistentParticleSystem();
                            ProtoReader.NoteObject(instance47, source);
                            value = instance47;
                        }
                        bool flag = source.ReadBoolean();
                        value.useAutoRandomSeed = flag;
                        continue;
                    }
            }
            // Reached only for field numbers with no case. The object is still created here, so a
            // message made up entirely of unknown fields still yields an instance.
            if (null == value)
            {
                PersistentParticleSystem instance48 = new PersistentParticleSystem();
                ProtoReader.NoteObject(instance48, source);
                value = instance48;
            }
            // SkipField uses the wire type from the last header to step over the payload, for
            // example four bytes for Fixed32 or the stated length for a length-delimited field.
            // This keeps the reader aligned on the next header.
            source.SkipField();
        }
        // Covers an empty message. When there are no fields the loop body never runs, and this
        // step creates the instance so the method still returns an object.
        if (null == value)
        {
            PersistentParticleSystem instance49 = new PersistentParticleSystem();
            ProtoReader.NoteObject(instance49, source);
            value = instance49;
        }
        // Either the caller's object, updated in place, or the instance created and noted above.
        return value;
    }

    #region ParticleSystemForceField
    /// <summary>
    /// Emits the force field's members as protobuf fields 256 to 273 in rising order. value must
    /// not be null, because GetType is called on it first. Members holding zero, false or null are
    /// left out, so a force field with every member at those values produces no bytes from this
    /// method.
    /// </summary>
    static void Write(PersistentParticleSystemForceField value, ProtoWriter dest)
    {
        // Compares exact types, so an instance of any subclass is refused through
        // ThrowUnexpectedSubtype rather than being written with only the base members.
        if (value.GetType() != typeof(PersistentParticleSystemForceField))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemForceField), value.GetType());
        }
        // The enum is compared with the literal 0 and written as the varint of its int value, so a
        // shape whose underlying value is 0 is omitted. For a shape stored as 1, the key for field
        // 256 with wire type Variant is 256*8+0 = 2048, encoded as the bytes 0x80 0x10, followed
        // by the byte 0x01.
        ParticleSystemForceFieldShape num = value.shape;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)num, dest);
        }
        // Floats use Fixed32, four bytes each. The test 0f != value also treats negative zero as
        // zero, so -0f is not written. NaN compares unequal to 0f, so it is written.
        float num8 = value.startRange;
        if (0f != num8)
        {
            // For field 257 with Fixed32 (wire type 5), the key is 257*8+5 = 2061, which
            // varint-encodes as 0x8D 0x10 and is followed by the four float bytes.
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num8, dest);
        }
        // endRange uses field 258 and follows the same zero rule as startRange.
        float num22 = value.endRange;
        if (0f != num22)
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num22, dest);
        }
        // length uses field 259.
        float num36 = value.length;
        if (0f != num36)
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num36, dest);
        }
        // gravityFocus uses field 260 and is the last plain float in the message.
        float num40 = value.gravityFocus;
        if (0f != num40)
        {
            ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num40, dest);
        }
        // Nested objects go out as length-delimited sub-messages under the String wire type. A
        // null reference omits the field entirely. A non-null one always emits its header and
        // length prefix, even if the nested Write adds nothing after them.
        PersistentVector2 rotationRandomness = value.rotationRandomness;
        if (rotationRandomness != null)
        {
            ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed region that EndSubItem closes once the nested
            // Write returns. The token must be ended on the same writer before this method writes
            // another field header.
            SubItemToken token = ProtoWriter.StartSubItem(rotationRandomness, dest);
            Write(rotationRandomness, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Booleans are written only when true, as field 262 with a varint payload, so false
        // produces no bytes.
        bool multiplyDragByParticleSize = value.multiplyDragByParticleSize;
        if (multiplyDragByParticleSize)
        {
            ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(multiplyDragByParticleSize, dest);
        }
        // Field 263 follows the same only-when-true rule.
        bool multiplyDragByParticleVelocity = value.multiplyDragByParticleVelocity;
        if (multiplyDragByParticleVelocity)
        {
            ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(multiplyDragByParticleVelocity, dest);
        }
        // vectorField is a long and is written as a 64-bit varint under field 264 unless it is 0L.
        long num154 = value.vectorField;
        if (0L != num154)
        {
            ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(num154, dest);
        }
        // directionX, directionY and directionZ take fields 265, 266 and 267. Each is written
        // through the MinMaxCurve overload of Write inside its own sub-item and token.
        PersistentParticleSystemNestedMinMaxCurve directionX = value.directionX;
        if (directionX != null)
        {
            ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(directionX, dest);
            Write(directionX, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        // Field 266 uses its own token, so a null directionX does not affect how this one is
        // framed.
        PersistentParticleSystemNestedMinMaxCurve directionY = value.directionY;
        if (directionY != null)
        {
            ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.String, dest);
            SubItemToken token3 = ProtoWriter.StartSubItem(directionY, dest);
            Write(directionY, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        // Field 267 is the last of the three direction curves.
        PersistentParticleSystemNestedMinMaxCurve directionZ = value.directionZ;
        if (directionZ != null)
        {
            ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(directionZ, dest);
            Write(directionZ, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
        // gravity is written as a curve sub-message under field 268.
        PersistentParticleSystemNestedMinMaxCurve gravity = value.gravity;
        if (gravity != null)
        {
            ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.String, dest);
            SubItemToken token5 = ProtoWriter.StartSubItem(gravity, dest);
            Write(gravity, dest);
            ProtoWriter.EndSubItem(token5, dest);
        }
        // rotationSpeed uses field 269.
        PersistentParticleSystemNestedMinMaxCurve rotationSpeed = value.rotationSpeed;
        if (rotationSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.String, dest);
            SubItemToken token6 = ProtoWriter.StartSubItem(rotationSpeed, dest);
            Write(rotationSpeed, dest);
            ProtoWriter.EndSubItem(token6, dest);
        }
        // rotationAttraction uses field 270.
        PersistentParticleSystemNestedMinMaxCurve rotationAttraction = value.rotationAttraction;
        if (rotationAttraction != null)
        {
            ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.String, dest);
            SubItemToken token7 = ProtoWriter.StartSubItem(rotationAttraction, dest);
            Write(rotationAttraction, dest);
            ProtoWriter.EndSubItem(token7, dest);
        }
        // drag uses field 271.
        PersistentParticleSystemNestedMinMaxCurve drag = value.drag;
        if (drag != null)
        {
            ProtoWriter.WriteFieldHeader(271, global::ProtoBuf.WireType.String, dest);
            SubItemToken token8 = ProtoWriter.StartSubItem(drag, dest);
            Write(drag, dest);
            ProtoWriter.EndSubItem(token8, dest);
        }
        // vectorFieldSpeed uses field 272.
        PersistentParticleSystemNestedMinMaxCurve vectorFieldSpeed = value.vectorFieldSpeed;
        if (vectorFieldSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(272, global::ProtoBuf.WireType.String, dest);
            SubItemToken token9 = ProtoWriter.StartSubItem(vectorFieldSpeed, dest);
            Write(vectorFieldSpeed, dest);
            ProtoWriter.EndSubItem(token9, dest);
        }
        // Field 273 is the last one written. The method writes no terminator, so where the message
        // ends is left to whatever framing the caller placed around it.
        PersistentParticleSystemNestedMinMaxCurve vectorFieldAttraction = value.vectorFieldAttraction;
        if (vectorFieldAttraction != null)
        {
            ProtoWriter.WriteFieldHeader(273, global::ProtoBuf.WireType.String, dest);
            SubItemToken token10 = ProtoWriter.StartSubItem(vectorFieldAttraction, dest);
            Write(vectorFieldAttraction, dest);
            ProtoWriter.EndSubItem(token10, dest);
        }
    }
    #endregion
}
