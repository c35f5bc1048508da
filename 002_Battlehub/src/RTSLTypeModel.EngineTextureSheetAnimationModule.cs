/*
 * Converts Unity particle-system texture-sheet-animation settings to and from protobuf-net wire
 * data, and writes trail settings, as part of the RTSLTypeModel serializer. Each Write method
 * emits one field header and value for each member that is not at its default, using fixed field
 * numbers. Nested members go to other Write overloads inside length-prefixed sub-items. The Read
 * method loops over field headers until the message ends, switches on the field number, and stores
 * each value into a persistent object that it creates on the first field if needed. Writer and
 * reader must agree on every field number and wire type, so a number changed on one side must be
 * changed on the other.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Serializes the persistent counterpart of the Unity module rather than the struct itself.
    /// Members equal to their type's default are skipped, so a reader sees them as absent and
    /// leaves whatever value its target already holds.
    /// </summary>
    private static void Write(ParticleSystem.TextureSheetAnimationModule a, ProtoWriter b)
    {
        // The cast runs the conversion from the Unity module to the persistent class, and every
        // member below is read from that result c.
        var c = (PersistentParticleSystemNestedTextureSheetAnimationModule)a;
        // Only the exact persistent type is accepted. A derived type throws here before any byte
        // is written, since its extra members would have no field numbers in this method.
        if (System.Object.ReferenceEquals(c.GetType(), typeof(PersistentParticleSystemNestedTextureSheetAnimationModule)) == false)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedTextureSheetAnimationModule), c.GetType());
        }

        var m_spritesValue = c.m_sprites;
        if (m_spritesValue != null)
        {
            // Sprites are written unpacked: each element gets its own header for field 1, so three
            // sprites produce three header/value pairs. The key for field 1 with Variant wire type
            // is (1 << 3) | 0 = 8, which takes one byte. A null array writes nothing, and so does
            // an empty one.
            for (int i = 0; i < m_spritesValue.Length; ++i)
            {
                var sprite = m_spritesValue[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt64(sprite, b);
            }
        }

        var enabledValue = c.enabled;
        // Field numbers from 256 upward need a two-byte header. For 256 with Variant wire type the
        // key is 256 << 3 = 2048, which encodes as a two-byte varint.
        if (enabledValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, b);
            ProtoWriter.WriteBoolean(enabledValue, b);
        }

        var modeValue = c.mode;
        if (modeValue != (default(ParticleSystemAnimationMode)))
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, b);
            // Enums are written as their underlying int. Zero is the default value and is not
            // written.
            ProtoWriter.WriteInt32((int)modeValue, b);
        }

        var numTilesXValue = c.numTilesX;
        if (numTilesXValue != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, b);
            ProtoWriter.WriteInt32(numTilesXValue, b);
        }

        var numTilesYValue = c.numTilesY;
        if (numTilesYValue != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, b);
            ProtoWriter.WriteInt32(numTilesYValue, b);
        }

        var animationValue = c.animation;
        if (animationValue != (default(ParticleSystemAnimationType)))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)animationValue, b);
        }

        var useRandomRowValue = c.useRandomRow;
        if (useRandomRowValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, b);
            ProtoWriter.WriteBoolean(useRandomRowValue, b);
        }

        var frameOverTimeValue = c.frameOverTime;
        if (frameOverTimeValue != null)
        {
            // Nested members use the String (length-delimited) wire type. StartSubItem reserves
            // the length prefix, and EndSubItem fills it in once the nested overload has written
            // its fields, so every StartSubItem must be paired with its own token's EndSubItem.
            ProtoWriter.WriteFieldHeader(262, WireType.String, b);
            var token1 = ProtoWriter.StartSubItem(frameOverTimeValue, b);
            Write(frameOverTimeValue, b);
            ProtoWriter.EndSubItem(token1, b);
        }

        var frameOverTimeMultiplierValue = c.frameOverTimeMultiplier;
        // Floats are compared against 0 with !=, so -0.0 counts as default and is dropped, while
        // NaN is unequal to everything and is written.
        if (frameOverTimeMultiplierValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(frameOverTimeMultiplierValue, b);
        }

        var startFrameValue = c.startFrame;
        if (startFrameValue != null)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.String, b);
            var token2 = ProtoWriter.StartSubItem(startFrameValue, b);
            Write(startFrameValue, b);
            ProtoWriter.EndSubItem(token2, b);
        }

        var startFrameMultiplierValue = c.startFrameMultiplier;
        if (startFrameMultiplierValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(startFrameMultiplierValue, b);
        }

        var cycleCountValue = c.cycleCount;
        if (cycleCountValue != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, b);
            ProtoWriter.WriteInt32(cycleCountValue, b);
        }

        var rowIndexValue = c.rowIndex;
        if (rowIndexValue != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, b);
            ProtoWriter.WriteInt32(rowIndexValue, b);
        }

        var uvChannelMaskValue = c.uvChannelMask;
        // A mask with no flags set equals the zero cast and is omitted. Any set bits are written
        // as the combined int, so bit values 1 and 2 together go out as 3.
        if (uvChannelMaskValue != ((UVChannelFlags)(default(int))))
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)uvChannelMaskValue, b);
        }

        var timeModeValue = c.timeMode;
        if (timeModeValue != (default(ParticleSystemAnimationTimeMode)))
        {
            // Numbering jumps from 268 to 271 here. The reader matches on these exact numbers, and
            // any number without a case is skipped there.
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)timeModeValue, b);
        }

        var fpsValue = c.fps;
        if (fpsValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(fpsValue, b);
        }

        var speedRangeValue = c.speedRange;
        if (speedRangeValue != null)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.String, b);
            var token3 = ProtoWriter.StartSubItem(speedRangeValue, b);
            Write(speedRangeValue, b);
            ProtoWriter.EndSubItem(token3, b);
        }
    }

    /// <summary>
    /// Fills a persistent object from the current message and converts it back to the Unity module
    /// type. The loop ends when ReadFieldHeader returns 0 at the end of the message or of the
    /// current sub-item, which is how the nested reads in this file stay inside their own bytes.
    /// </summary>
    private static ParticleSystem.TextureSheetAnimationModule Read(ParticleSystem.TextureSheetAnimationModule a, ProtoReader b)
    {
        // The incoming value is converted to the persistent type. Fields absent from the stream
        // keep whatever this conversion produced, so reading merges into existing data rather than
        // resetting it.
        var c = (PersistentParticleSystemNestedTextureSheetAnimationModule)a;
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Each case creates the target on demand when the conversion gave null.
                        // NoteObject registers the new instance with the reader right after
                        // construction, before any of its members are read.
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = c.m_sprites;
                        // Sprite values read now are appended to any already in the array instead
                        // of replacing them. A field 1 that appears several times in one message
                        // therefore accumulates.
                        var list = new List<long>();
                        int fieldNumber;
                        // A String wire type means the packed form: one length-prefixed block of
                        // varints, read until the sub-item is exhausted. Otherwise this is the
                        // unpacked form that Write emits, where each element has its own header.
                        if (b.WireType == WireType.String)
                        {
                            var token = ProtoReader.StartSubItem(b);
                            while (ProtoReader.HasSubValue(WireType.Variant, b))
                            {
                                list.Add(b.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token, b);
                        }
                        else
                        {
                            // The current field number is saved so that TryReadFieldHeader
                            // consumes only consecutive headers for field 1. The first different
                            // header is left for the outer loop to read.
                            fieldNumber = b.FieldNumber;
                            do
                            {
                                list.Add(b.ReadInt64());
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }

                        int oldLength;
                        long[] tmp = value;
                        if (value == null)
                        {
                            oldLength = 0;
                        }
                        else
                        {
                            oldLength = tmp.Length;
                        }

                        // oldLength is both the copy offset and the test for whether there was
                        // anything to copy.
                        // Example: 3 existing sprites plus 2 read gives a new array of 5, with old
                        // entries at 0..2 and new ones at 3..4.
                        value = new long[oldLength + list.Count];
                        if (oldLength != 0)
                        {
                            tmp.CopyTo(value, 0);
                        }

                        list.CopyTo(value, oldLength);
                        tmp = value;

                        if (tmp != null)
                        {
                            c.m_sprites = tmp;
                        }

                        // continue skips the SkipField call after the switch, so only unmatched
                        // numbers reach it.
                        continue;
                    }
                case 256:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadBoolean();
                        c.enabled = value;
                        continue;
                    }
                case 257:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        // The int is cast straight to the enum without a range check, so an
                        // unknown number becomes an enum value with no named member.
                        var value = ((ParticleSystemAnimationMode)(b.ReadInt32()));
                        c.mode = value;
                        continue;
                    }
                case 258:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadInt32();
                        c.numTilesX = value;
                        continue;
                    }
                case 259:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadInt32();
                        c.numTilesY = value;
                        continue;
                    }
                case 260:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = ((ParticleSystemAnimationType)(b.ReadInt32()));
                        c.animation = value;
                        continue;
                    }
                case 261:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadBoolean();
                        c.useRandomRow = value;
                        continue;
                    }
                case 262:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var oldValue = c.frameOverTime;
                        var token = ProtoReader.StartSubItem(b);
                        // The existing nested value is passed in so the nested Read can merge into
                        // it. The sub-item token confines that Read to the nested message's bytes,
                        // so its loop stops at the sub-item end instead of consuming the outer
                        // fields.
                        var value = Read(oldValue, b);
                        ProtoReader.EndSubItem(token, b);
                        // A null result leaves the previous member value in place.
                        if (value != null)
                        {
                            c.frameOverTime = value;
                        }

                        continue;
                    }
                case 263:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadSingle();
                        c.frameOverTimeMultiplier = value;
                        continue;
                    }
                case 264:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var oldValue = c.startFrame;
                        var token = ProtoReader.StartSubItem(b);
                        var value = Read(oldValue, b);
                        ProtoReader.EndSubItem(token, b);
                        if (value != null)
                        {
                            c.startFrame = value;
                        }

                        continue;
                    }
                case 265:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadSingle();
                        c.startFrameMultiplier = value;
                        continue;
                    }
                case 266:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadInt32();
                        c.cycleCount = value;
                        continue;
                    }
                case 267:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadInt32();
                        c.rowIndex = value;
                        continue;
                    }
                case 268:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = ((UVChannelFlags)(b.ReadInt32()));
                        c.uvChannelMask = value;
                        continue;
                    }
                case 271:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = ((ParticleSystemAnimationTimeMode)(b.ReadInt32()));
                        c.timeMode = value;
                        continue;
                    }
                case 272:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var value = b.ReadSingle();
                        c.fps = value;
                        continue;
                    }
                case 273:
                    {
                        if (c == null)
                        {
                            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                            ProtoReader.NoteObject(c, b);
                        }

                        var oldValue = c.speedRange;
                        var token = ProtoReader.StartSubItem(b);
                        var value = Read(oldValue, b);
                        ProtoReader.EndSubItem(token, b);
                        if (value != null)
                        {
                            c.speedRange = value;
                        }

                        continue;
                    }
            }

            // Reached only for field numbers without a case, such as 269 or 270. The target is
            // still created, so a message holding only unknown fields still yields an object.
            if (c == null)
            {
                c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
                ProtoReader.NoteObject(c, b);
            }

            // SkipField consumes the field's payload according to its wire type, which keeps the
            // reader aligned on the next header.
            b.SkipField();
        }

        // Covers an empty message. When no field was read and the conversion gave null, a fresh
        // instance is still created and registered, so the conversion below always has a non-null
        // c.
        if (c == null)
        {
            c = new PersistentParticleSystemNestedTextureSheetAnimationModule();
            ProtoReader.NoteObject(c, b);
        }

        // The persistent object is converted back to the Unity module type, and the caller
        // receives the result of that conversion.
        a = (ParticleSystem.TextureSheetAnimationModule)c;
        return a;
    }

    /// <summary>
    /// Serializes a trail module that is already in persistent form, so unlike the texture-sheet
    /// Write no conversion happens first. Its field numbers overlap the texture-sheet ones, which
    /// is allowed because protobuf field numbers are scoped per message. Any reader of these bytes
    /// must use the same numbers and wire types.
    /// </summary>
    private static void Write(PersistentParticleSystemNestedTrailModule a, ProtoWriter b)
    {
        // Same exact-type check as above. A null a fails at GetType with a NullReferenceException
        // before anything is written.
        if (System.Object.ReferenceEquals(a.GetType(), typeof(PersistentParticleSystemNestedTrailModule)) == false)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedTrailModule), a.GetType());
        }

        var enabledValue = a.enabled;
        if (enabledValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, b);
            ProtoWriter.WriteBoolean(enabledValue, b);
        }

        var modeValue = a.mode;
        if (modeValue != (default(ParticleSystemTrailMode)))
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)modeValue, b);
        }

        // ratio and the other floats are written as Fixed32, four bytes each regardless of value,
        // while ints and bools use varints.
        var ratioValue = a.ratio;
        if (ratioValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(ratioValue, b);
        }

        var lifetimeValue = a.lifetime;
        if (lifetimeValue != null)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.String, b);
            var token1 = ProtoWriter.StartSubItem(lifetimeValue, b);
            Write(lifetimeValue, b);
            ProtoWriter.EndSubItem(token1, b);
        }

        var lifetimeMultiplierValue = a.lifetimeMultiplier;
        if (lifetimeMultiplierValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(lifetimeMultiplierValue, b);
        }

        var minVertexDistanceValue = a.minVertexDistance;
        if (minVertexDistanceValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(minVertexDistanceValue, b);
        }

        var textureModeValue = a.textureMode;
        if (textureModeValue != (default(ParticleSystemTrailTextureMode)))
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)textureModeValue, b);
        }

        var worldSpaceValue = a.worldSpace;
        if (worldSpaceValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, b);
            ProtoWriter.WriteBoolean(worldSpaceValue, b);
        }

        var dieWithParticlesValue = a.dieWithParticles;
        if (dieWithParticlesValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, b);
            ProtoWriter.WriteBoolean(dieWithParticlesValue, b);
        }

        var sizeAffectsWidthValue = a.sizeAffectsWidth;
        if (sizeAffectsWidthValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Variant, b);
            ProtoWriter.WriteBoolean(sizeAffectsWidthValue, b);
        }

        var sizeAffectsLifetimeValue = a.sizeAffectsLifetime;
        if (sizeAffectsLifetimeValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, b);
            ProtoWriter.WriteBoolean(sizeAffectsLifetimeValue, b);
        }

        var inheritParticleColorValue = a.inheritParticleColor;
        if (inheritParticleColorValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, b);
            ProtoWriter.WriteBoolean(inheritParticleColorValue, b);
        }

        var colorOverLifetimeValue = a.colorOverLifetime;
        // Nested members are written as sub-items by their own overloads, and null members are
        // left out entirely.
        if (colorOverLifetimeValue != null)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.String, b);
            var token2 = ProtoWriter.StartSubItem(colorOverLifetimeValue, b);
            Write(colorOverLifetimeValue, b);
            ProtoWriter.EndSubItem(token2, b);
        }

        var widthOverTrailValue = a.widthOverTrail;
        if (widthOverTrailValue != null)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.String, b);
            var token3 = ProtoWriter.StartSubItem(widthOverTrailValue, b);
            Write(widthOverTrailValue, b);
            ProtoWriter.EndSubItem(token3, b);
        }

        var widthOverTrailMultiplierValue = a.widthOverTrailMultiplier;
        if (widthOverTrailMultiplierValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(widthOverTrailMultiplierValue, b);
        }

        var colorOverTrailValue = a.colorOverTrail;
        if (colorOverTrailValue != null)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.String, b);
            var token4 = ProtoWriter.StartSubItem(colorOverTrailValue, b);
            Write(colorOverTrailValue, b);
            ProtoWriter.EndSubItem(token4, b);
        }

        var generateLightingDataValue = a.generateLightingData;
        if (generateLightingDataValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Variant, b);
            ProtoWriter.WriteBoolean(generateLightingDataValue, b);
        }

        var ribbonCountValue = a.ribbonCount;
        // ribbonCount is written with WriteInt32, so a negative count would take ten bytes as a
        // sign-extended varint. Zero is omitted.
        if (ribbonCountValue != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Variant, b);
            ProtoWriter.WriteInt32(ribbonCountValue, b);
        }

        var shadowBiasValue = a.shadowBias;
        if (shadowBiasValue != (default(float)))
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(shadowBiasValue, b);
        }

        var splitSubEmitterRibbonsValue = a.splitSubEmitterRibbons;
        if (splitSubEmitterRibbonsValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Variant, b);
            ProtoWriter.WriteBoolean(splitSubEmitterRibbonsValue, b);
        }

        // This is the last field, 276. Fields are written in ascending number order throughout,
        // though protobuf readers accept them in any order.
        var attachRibbonsToTransformValue = a.attachRibbonsToTransform;
        if (attachRibbonsToTransformValue != (default(bool)))
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Variant, b);
            ProtoWriter.WriteBoolean(attachRibbonsToTransformValue, b);
        }
    }
}
