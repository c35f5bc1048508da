/*
 * Decodes and encodes particle-system module data in the protocol-buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. The noise-module reader turns the incoming
 * UnityEngine.ParticleSystem.NoiseModule into a PersistentParticleSystemNestedNoiseModule, fills
 * it field by field from numbered tags starting at 256, then converts the result back. The
 * rotation-by-speed pair writes a module's non-default fields and reads them back under the same
 * tag numbers, so the numbers used in Write and Read must stay matched. Nested curves and vectors
 * go through the Read and Write overloads for their own types, each framed by a
 * StartSubItem/EndSubItem pair that must be balanced on the same reader or writer. Readers create
 * their target object lazily and register it with the reader before filling it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Merges a noise-module message from source into value and returns the merged module. Each
    /// pass of the loop reads one field header, and the field number picks which property of the
    /// intermediate persistent object gets the decoded value. Numbers 256 to 285 are known and any
    /// other is skipped. The method ends when ReadFieldHeader reports no more fields, which for a
    /// nested message is the end of the sub-item the caller opened.
    /// </summary>
    private static global::UnityEngine.ParticleSystem.NoiseModule Read(global::UnityEngine.ParticleSystem.NoiseModule value, ProtoReader source)
    {
        // The cast goes through the explicit conversion between the two types. If it yields null,
        // the first field read creates a fresh persistent object instead, or the code after the
        // loop does when there are no fields.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)value;
        int num;
        // ReadFieldHeader returns the next field number, or zero when the message or enclosing
        // sub-item has no more data, and zero ends the loop. Fields may arrive in any order. A
        // repeated field number overwrites the earlier value, because each case assigns rather
        // than appends.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Every case first makes sure obj exists, so a message holding only this field
                // still yields an object. Field 256 is the enabled flag, a varint. Its key is 256
                // shifted left by 3 with wire type 0, giving 2048, which is encoded as the two
                // bytes 0x80 0x10.
                case 256:
                    {
                        // Creation happens at most once per call. After the first field, obj is
                        // non-null and every later check falls through.
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj2 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are read. The reader's object tracking therefore sees the
                            // same instance that this method goes on to fill and return.
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        bool flag = source.ReadBoolean();
                        obj.enabled = flag;
                        break;
                    }
                // Field 257 holds separateAxes. The reader never consults this flag when it later
                // meets the per-axis strength or remap curves: each of those is stored whenever it
                // appears.
                case 257:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj3 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        bool flag2 = source.ReadBoolean();
                        obj.separateAxes = flag2;
                        break;
                    }
                // Field 258 carries the strength curve as a length-delimited nested message. The
                // PersistentParticleSystemNestedMinMaxCurve overload of Read decodes it, chosen by
                // the static type of oldValue.
                case 258:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj4 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // Passing the current curve lets the nested Read merge into that object.
                        // When obj.strength is null, a curve comes back only if the nested Read
                        // creates one.
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue = obj.strength;
                        // StartSubItem reads the length prefix and bounds the reader to that many
                        // bytes, so the nested Read loop stops at the curve's end instead of
                        // consuming the noise module's remaining fields. EndSubItem must follow
                        // with the same token to restore the outer bound. Without it, the reader
                        // would stay confined to the finished curve.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue = Read(oldValue, source);
                        ProtoReader.EndSubItem(token, source);
                        // A null result leaves the existing strength untouched rather than
                        // clearing it, so the property is only ever replaced by a non-null curve.
                        if (afterValue != null)
                        {
                            obj.strength = afterValue;
                        }
                        break;
                    }
                // Field 259 is strengthMultiplier. Scalar multipliers are read as 32-bit floats
                // and stored exactly as decoded, with no range check, so negative or extreme
                // values pass straight through.
                case 259:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj5 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        float num2 = source.ReadSingle();
                        obj.strengthMultiplier = num2;
                        break;
                    }
                // Fields 260 to 265 alternate between a per-axis curve and its float multiplier
                // for X, Y and Z. Each curve field repeats the sub-item pattern used for strength,
                // which keeps the outer reader position balanced.
                case 260:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj6 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue2 = obj.strengthX;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue2 = Read(oldValue2, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (afterValue2 != null)
                        {
                            obj.strengthX = afterValue2;
                        }
                        break;
                    }
                case 261:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj7 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        float num3 = source.ReadSingle();
                        obj.strengthXMultiplier = num3;
                        break;
                    }
                case 262:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj8 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj8, source);
                            obj = obj8;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue3 = obj.strengthY;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue3 = Read(oldValue3, source);
                        ProtoReader.EndSubItem(token3, source);
                        if (afterValue3 != null)
                        {
                            obj.strengthY = afterValue3;
                        }
                        break;
                    }
                case 263:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj9 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj9, source);
                            obj = obj9;
                        }
                        float num4 = source.ReadSingle();
                        obj.strengthYMultiplier = num4;
                        break;
                    }
                case 264:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj10 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj10, source);
                            obj = obj10;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue4 = obj.strengthZ;
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue4 = Read(oldValue4, source);
                        ProtoReader.EndSubItem(token4, source);
                        if (afterValue4 != null)
                        {
                            obj.strengthZ = afterValue4;
                        }
                        break;
                    }
                case 265:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj11 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj11, source);
                            obj = obj11;
                        }
                        float num5 = source.ReadSingle();
                        obj.strengthZMultiplier = num5;
                        break;
                    }
                // frequency (266) is a plain float with no curve companion.
                case 266:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj12 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj12, source);
                            obj = obj12;
                        }
                        float num6 = source.ReadSingle();
                        obj.frequency = num6;
                        break;
                    }
                // damping (267) is another varint flag, assigned directly like enabled.
                case 267:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj13 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj13, source);
                            obj = obj13;
                        }
                        bool flag3 = source.ReadBoolean();
                        obj.damping = flag3;
                        break;
                    }
                case 268:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj14 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj14, source);
                            obj = obj14;
                        }
                        // octaveCount is read as a signed 32-bit integer and stored without
                        // bounds, so zero or negative counts are accepted at this point.
                        int num7 = source.ReadInt32();
                        obj.octaveCount = num7;
                        break;
                    }
                case 269:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj15 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj15, source);
                            obj = obj15;
                        }
                        // octaveMultiplier (269) and octaveScale (270) are independent floats, and
                        // nothing here relates them to octaveCount.
                        float num8 = source.ReadSingle();
                        obj.octaveMultiplier = num8;
                        break;
                    }
                case 270:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj16 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj16, source);
                            obj = obj16;
                        }
                        float num9 = source.ReadSingle();
                        obj.octaveScale = num9;
                        break;
                    }
                case 271:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj17 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj17, source);
                            obj = obj17;
                        }
                        // quality is read as its underlying integer and cast to the enum. C# enum
                        // casts don't validate, so a number with no defined
                        // ParticleSystemNoiseQuality member is stored as is; a stream value of 7
                        // becomes (ParticleSystemNoiseQuality)7.
                        global::UnityEngine.ParticleSystemNoiseQuality quality = (global::UnityEngine.ParticleSystemNoiseQuality)source.ReadInt32();
                        obj.quality = quality;
                        break;
                    }
                case 272:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj18 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj18, source);
                            obj = obj18;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue5 = obj.scrollSpeed;
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue5 = Read(oldValue5, source);
                        ProtoReader.EndSubItem(token5, source);
                        if (afterValue5 != null)
                        {
                            obj.scrollSpeed = afterValue5;
                        }
                        break;
                    }
                // scrollSpeed (272) and its multiplier (273) follow the same curve-then-multiplier
                // pairing as strength.
                case 273:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj19 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj19, source);
                            obj = obj19;
                        }
                        float num10 = source.ReadSingle();
                        obj.scrollSpeedMultiplier = num10;
                        break;
                    }
                // remapEnabled (274) is stored independently of the remap curves that follow.
                // remap, remapX, remapY and remapZ are read whether or not this flag is set.
                case 274:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj20 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj20, source);
                            obj = obj20;
                        }
                        bool flag4 = source.ReadBoolean();
                        obj.remapEnabled = flag4;
                        break;
                    }
                case 275:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj21 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj21, source);
                            obj = obj21;
                        }
                        // remap (275) and remapMultiplier (276) open the remap group. Fields 277
                        // to 282 then give X, Y and Z curves, each followed by its multiplier.
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue6 = obj.remap;
                        SubItemToken token6 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue6 = Read(oldValue6, source);
                        ProtoReader.EndSubItem(token6, source);
                        if (afterValue6 != null)
                        {
                            obj.remap = afterValue6;
                        }
                        break;
                    }
                case 276:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj22 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj22, source);
                            obj = obj22;
                        }
                        float num11 = source.ReadSingle();
                        obj.remapMultiplier = num11;
                        break;
                    }
                case 277:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj23 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj23, source);
                            obj = obj23;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue7 = obj.remapX;
                        SubItemToken token7 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue7 = Read(oldValue7, source);
                        ProtoReader.EndSubItem(token7, source);
                        if (afterValue7 != null)
                        {
                            obj.remapX = afterValue7;
                        }
                        break;
                    }
                case 278:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj24 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj24, source);
                            obj = obj24;
                        }
                        float num12 = source.ReadSingle();
                        obj.remapXMultiplier = num12;
                        break;
                    }
                case 279:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj25 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj25, source);
                            obj = obj25;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue8 = obj.remapY;
                        SubItemToken token8 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue8 = Read(oldValue8, source);
                        ProtoReader.EndSubItem(token8, source);
                        if (afterValue8 != null)
                        {
                            obj.remapY = afterValue8;
                        }
                        break;
                    }
                case 280:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj26 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj26, source);
                            obj = obj26;
                        }
                        float num13 = source.ReadSingle();
                        obj.remapYMultiplier = num13;
                        break;
                    }
                case 281:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj27 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj27, source);
                            obj = obj27;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue9 = obj.remapZ;
                        SubItemToken token9 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue9 = Read(oldValue9, source);
                        ProtoReader.EndSubItem(token9, source);
                        if (afterValue9 != null)
                        {
                            obj.remapZ = afterValue9;
                        }
                        break;
                    }
                case 282:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj28 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj28, source);
                            obj = obj28;
                        }
                        float num14 = source.ReadSingle();
                        obj.remapZMultiplier = num14;
                        break;
                    }
                // Fields 283 to 285 carry the position, rotation and size amount curves. Each is a
                // nested message with no separate multiplier field.
                case 283:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj29 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj29, source);
                            obj = obj29;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue10 = obj.positionAmount;
                        SubItemToken token10 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue10 = Read(oldValue10, source);
                        ProtoReader.EndSubItem(token10, source);
                        if (afterValue10 != null)
                        {
                            obj.positionAmount = afterValue10;
                        }
                        break;
                    }
                case 284:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj30 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj30, source);
                            obj = obj30;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue11 = obj.rotationAmount;
                        SubItemToken token11 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue11 = Read(oldValue11, source);
                        ProtoReader.EndSubItem(token11, source);
                        if (afterValue11 != null)
                        {
                            obj.rotationAmount = afterValue11;
                        }
                        break;
                    }
                case 285:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj31 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj31, source);
                            obj = obj31;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve oldValue12 = obj.sizeAmount;
                        SubItemToken token12 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve afterValue12 = Read(oldValue12, source);
                        ProtoReader.EndSubItem(token12, source);
                        if (afterValue12 != null)
                        {
                            obj.sizeAmount = afterValue12;
                        }
                        break;
                    }
                // Unknown field numbers, including any below 256 or above 285, are skipped, so
                // data with fields this reader doesn't know still loads. The object is still
                // created first, so a message made only of unknown fields yields an empty object
                // rather than null.
                default:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj32 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
                            ProtoReader.NoteObject(obj32, source);
                            obj = obj32;
                        }
                        // SkipField uses the wire type from the last header to step over exactly
                        // that field's payload, which keeps the reader aligned on the next header.
                        source.SkipField();
                        break;
                    }
            }
        }
        // Reached with obj null only when the message had no fields and the conversion of value
        // produced null. Creating and registering an object here means the persistent object
        // handed to the final cast is never null.
        if (obj == null)
        {
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule obj33 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule();
            ProtoReader.NoteObject(obj33, source);
            obj = obj33;
        }
        // The filled persistent object is converted back to the Unity module type through the
        // explicit conversion in the other direction, and that is what the caller receives.
        return (global::UnityEngine.ParticleSystem.NoiseModule)obj;
    }

    /// <summary>
    /// Serialises a rotation-by-speed module, writing only fields that differ from their zero
    /// value: a bool only when true, a float only when not 0f, and a nested object only when
    /// non-null. On reading, an absent field leaves the target's current value in place. For
    /// example, a module with enabled false, xMultiplier 1.5 and every curve and range null
    /// produces just field 258. That field is the key 258&lt;&lt;3|5 = 2069, encoded as 0x95 0x10,
    /// followed by the four little-endian bytes of 1.5f: 00 00 C0 3F.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule instance, ProtoWriter dest)
    {
        // instance must not be null, because GetType is called on it first. GetType returns the
        // runtime type, so an instance of a derived class fails this exact comparison and is
        // passed to ThrowUnexpectedSubtype before anything is written.
        Type type = instance.GetType();
        if (type != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule), type);
        }
        // enabled uses field 256 with the varint wire type, the same number the matching Read maps
        // to enabled. A false value produces no bytes at all.
        bool enabled = instance.enabled;
        if (enabled)
        {
            // The header must be written before its payload, and its wire type must suit the
            // payload that follows. Varint matches WriteBoolean here.
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        // Nested curves are length-delimited (WireType.String). The sub-item's length is only
        // known after the curve's own fields are written, so EndSubItem must close it with the
        // token StartSubItem returned. Each StartSubItem must be matched by exactly one
        // EndSubItem.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = instance.x;
        if (x != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(x, dest);
            // This calls the Write overload for PersistentParticleSystemNestedMinMaxCurve, chosen
            // by the static type of x, not this method.
            Write(x, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Fixed32 is the 4-byte wire type for floats. A multiplier of exactly 0f is omitted, and
        // so is negative zero, because -0f compares equal to 0f.
        float xMultiplier = instance.xMultiplier;
        if (xMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(xMultiplier, dest);
        }
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = instance.y;
        if (y != null)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(y, dest);
            Write(y, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        float yMultiplier = instance.yMultiplier;
        if (yMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(yMultiplier, dest);
        }
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = instance.z;
        if (z != null)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.String, dest);
            SubItemToken token3 = ProtoWriter.StartSubItem(z, dest);
            Write(z, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        float zMultiplier = instance.zMultiplier;
        if (zMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(zMultiplier, dest);
        }
        // separateAxes is field 263 here, after the axis fields, whereas the noise module uses
        // 257. Tag numbers belong to each message type separately and must match this type's Read.
        bool separateAxes = instance.separateAxes;
        if (separateAxes)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(separateAxes, dest);
        }
        // range is a PersistentVector2, written through the overload for that type as another
        // length-delimited sub-item under field 264.
        global::UnityEngine.Battlehub.SL2.PersistentVector2 range = instance.range;
        if (range != null)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.String, dest);
            SubItemToken token4 = ProtoWriter.StartSubItem(range, dest);
            Write(range, dest);
            ProtoWriter.EndSubItem(token4, dest);
        }
    }

    /// <summary>
    /// Merges a rotation-by-speed message into obj, or into a new object when obj is null, and
    /// returns it. Unlike the noise-module reader, no type conversion takes place: the persistent
    /// object is read and returned directly. A caller passing an existing object gets that same
    /// instance back, with only the fields present in the stream replaced.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj, ProtoReader source)
    {
        int num;
        // Field numbers mirror Write: 256 is enabled, 257, 259 and 261 are the X, Y and Z curves,
        // 258, 260 and 262 their multipliers, 263 is separateAxes and 264 is range.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 256:
                    {
                        // As in the noise reader, the target is created and registered on the
                        // first field of any kind, so the check in each case allocates at most
                        // once per call.
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj2 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        bool enabled = source.ReadBoolean();
                        obj.enabled = enabled;
                        break;
                    }
                case 257:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj3 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // The existing X curve is handed to the nested Read so it can be filled in
                        // place, and a null return keeps the current value. StartSubItem and
                        // EndSubItem bound the nested loop to the curve's bytes.
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = obj.x;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readX = Read(x, source);
                        ProtoReader.EndSubItem(token, source);
                        if (readX != null)
                        {
                            obj.x = readX;
                        }
                        break;
                    }
                case 258:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj4 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // Multipliers are assigned exactly as decoded. Only a field actually
                        // present in the stream changes the property.
                        float xMultiplier = source.ReadSingle();
                        obj.xMultiplier = xMultiplier;
                        break;
                    }
                case 259:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj5 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = obj.y;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readY = Read(y, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (readY != null)
                        {
                            obj.y = readY;
                        }
                        break;
                    }
                case 260:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj6 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        float yMultiplier = source.ReadSingle();
                        obj.yMultiplier = yMultiplier;
                        break;
                    }
                case 261:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj7 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = obj.z;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readZ = Read(z, source);
                        ProtoReader.EndSubItem(token3, source);
                        if (readZ != null)
                        {
                            obj.z = readZ;
                        }
                        break;
                    }
                case 262:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj8 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj8, source);
                            obj = obj8;
                        }
                        float zMultiplier = source.ReadSingle();
                        obj.zMultiplier = zMultiplier;
                        break;
                    }
                case 263:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj9 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj9, source);
                            obj = obj9;
                        }
                        // separateAxes is a plain varint flag here, and none of the curve fields
                        // check it before being stored.
                        bool separateAxes = source.ReadBoolean();
                        obj.separateAxes = separateAxes;
                        break;
                    }
                case 264:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj10 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj10, source);
                            obj = obj10;
                        }
                        // range uses the PersistentVector2 Read overload inside its own sub-item,
                        // and reading it doesn't depend on separateAxes or any other field.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2 range = obj.range;
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        global::UnityEngine.Battlehub.SL2.PersistentVector2 readRange = Read(range, source);
                        ProtoReader.EndSubItem(token4, source);
                        if (readRange != null)
                        {
                            obj.range = readRange;
                        }
                        break;
                    }
                // Field numbers outside 256 to 264 are skipped with SkipField, so fields this
                // reader doesn't know don't stop the rest of the message from loading.
                default:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj11 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
                            ProtoReader.NoteObject(obj11, source);
                            obj = obj11;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // An empty message with a null obj still returns a newly created, registered object, so
        // this method never returns null.
        if (obj == null)
        {
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule obj12 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
            ProtoReader.NoteObject(obj12, source);
            obj = obj12;
        }
        return obj;
    }
}
