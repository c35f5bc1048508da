/*
 * Serializes a Unity particle system's main module into the protobuf stream. It converts the
 * module to PersistentParticleSystemNestedMainModule and writes that object's members one by one
 * as numbered fields. Each scalar is written only when it differs from its zero, false or chosen
 * enum default, and each reference member only when it is non-null, so a module left at those
 * defaults writes no fields at all. Curves, the color gradient and the loop-range vector are
 * nested as length-delimited sub-messages. Each one is written by another Write overload between a
 * StartSubItem and EndSubItem pair on the same writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Takes the module by value and writes into the writer's current message; the caller owns the
    /// writer and any enclosing sub-item, and this method opens and closes only the sub-items of
    /// its own nested members.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystem.MainModule obj, ProtoWriter writer)
    {
        // The cast converts the struct into the persistent type, and every value below is read
        // from that converted object rather than from the module itself.
        PersistentParticleSystemNestedMainModule persistent = (PersistentParticleSystemNestedMainModule)obj;
        // The check compares exact types, so any type derived from the persistent type is rejected
        // through ThrowUnexpectedSubtype rather than being written with only the fields listed
        // here.
        if (persistent.GetType() != typeof(PersistentParticleSystemNestedMainModule))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedMainModule), persistent.GetType());
        }
        // Floats are skipped only when they compare equal to 0f, which also holds for negative
        // zero; NaN compares unequal to 0f and is therefore written.
        float tmp0 = persistent.duration;
        if (tmp0 != 0f)
        {
            // Field 256 with wire type Fixed32 gives the tag (256 << 3) | 5 = 2053, encoded as the
            // two varint bytes 0x85 0x10, followed by the four little-endian bytes of the float.
            ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp0, writer);
        }

        // Booleans are written only when true, as a one-byte Variant; false leaves the field
        // absent from the stream.
        bool tmp1 = persistent.loop;
        if (tmp1)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp1, writer);
        }

        bool tmp2 = persistent.prewarm;
        if (tmp2)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp2, writer);
        }

        // Reference members are tested for null before any header is written, because a field
        // header with no payload after it would corrupt the stream.
        PersistentParticleSystemNestedMinMaxCurve tmp3 = persistent.startDelay;
        if (tmp3 != null)
        {
            // WireType.String marks a length-delimited payload, which is how protobuf carries
            // nested messages as well as text.
            ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
            // StartSubItem returns a token for the open nested message; that token must reach the
            // matching EndSubItem and the pairs must nest in order, or this field's length prefix
            // will not match its contents.
            SubItemToken token = ProtoWriter.StartSubItem(tmp3, writer);
            // The overload taking the curve type is chosen at compile time from the declared type
            // of tmp3 and writes the curve's own fields inside the open sub-item.
            RTSLTypeModel.Write(tmp3, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // Each multiplier is a separate field beside its curve, so a zero multiplier is dropped
        // even when the curve itself is written.
        float tmp4 = persistent.startDelayMultiplier;
        if (tmp4 != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp4, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp5 = persistent.startLifetime;
        if (tmp5 != null)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(tmp5, writer);
            RTSLTypeModel.Write(tmp5, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }

        float tmp6 = persistent.startLifetimeMultiplier;
        if (tmp6 != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp6, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp7 = persistent.startSpeed;
        if (tmp7 != null)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(tmp7, writer);
            RTSLTypeModel.Write(tmp7, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }

        float tmp8 = persistent.startSpeedMultiplier;
        if (tmp8 != 0f)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp8, writer);
        }

        // startSize3D and the per-axis X, Y and Z curves that follow are each written
        // independently; nothing here ties which axes are written to the value of the 3D flag.
        bool tmp9 = persistent.startSize3D;
        if (tmp9)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp9, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp10 = persistent.startSize;
        if (tmp10 != null)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.String, writer);
            SubItemToken token4 = ProtoWriter.StartSubItem(tmp10, writer);
            RTSLTypeModel.Write(tmp10, writer);
            ProtoWriter.EndSubItem(token4, writer);
        }

        float tmp11 = persistent.startSizeMultiplier;
        if (tmp11 != 0f)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp11, writer);
        }

        // The X, Y and Z members repeat the curve-then-multiplier pattern with consecutive field
        // numbers, 268 through 273 for size and 277 through 282 for rotation.
        PersistentParticleSystemNestedMinMaxCurve tmp12 = persistent.startSizeX;
        if (tmp12 != null)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.String, writer);
            SubItemToken token5 = ProtoWriter.StartSubItem(tmp12, writer);
            RTSLTypeModel.Write(tmp12, writer);
            ProtoWriter.EndSubItem(token5, writer);
        }

        float tmp13 = persistent.startSizeXMultiplier;
        if (tmp13 != 0f)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp13, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp14 = persistent.startSizeY;
        if (tmp14 != null)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.String, writer);
            SubItemToken token6 = ProtoWriter.StartSubItem(tmp14, writer);
            RTSLTypeModel.Write(tmp14, writer);
            ProtoWriter.EndSubItem(token6, writer);
        }

        float tmp15 = persistent.startSizeYMultiplier;
        if (tmp15 != 0f)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp15, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp16 = persistent.startSizeZ;
        if (tmp16 != null)
        {
            ProtoWriter.WriteFieldHeader(272, WireType.String, writer);
            SubItemToken token7 = ProtoWriter.StartSubItem(tmp16, writer);
            RTSLTypeModel.Write(tmp16, writer);
            ProtoWriter.EndSubItem(token7, writer);
        }

        float tmp17 = persistent.startSizeZMultiplier;
        if (tmp17 != 0f)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp17, writer);
        }

        bool tmp18 = persistent.startRotation3D;
        if (tmp18)
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp18, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp19 = persistent.startRotation;
        if (tmp19 != null)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.String, writer);
            SubItemToken token8 = ProtoWriter.StartSubItem(tmp19, writer);
            RTSLTypeModel.Write(tmp19, writer);
            ProtoWriter.EndSubItem(token8, writer);
        }

        float tmp20 = persistent.startRotationMultiplier;
        if (tmp20 != 0f)
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp20, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp21 = persistent.startRotationX;
        if (tmp21 != null)
        {
            ProtoWriter.WriteFieldHeader(277, WireType.String, writer);
            SubItemToken token9 = ProtoWriter.StartSubItem(tmp21, writer);
            RTSLTypeModel.Write(tmp21, writer);
            ProtoWriter.EndSubItem(token9, writer);
        }

        float tmp22 = persistent.startRotationXMultiplier;
        if (tmp22 != 0f)
        {
            ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp22, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp23 = persistent.startRotationY;
        if (tmp23 != null)
        {
            ProtoWriter.WriteFieldHeader(279, WireType.String, writer);
            SubItemToken token10 = ProtoWriter.StartSubItem(tmp23, writer);
            RTSLTypeModel.Write(tmp23, writer);
            ProtoWriter.EndSubItem(token10, writer);
        }

        float tmp24 = persistent.startRotationYMultiplier;
        if (tmp24 != 0f)
        {
            ProtoWriter.WriteFieldHeader(280, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp24, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp25 = persistent.startRotationZ;
        if (tmp25 != null)
        {
            ProtoWriter.WriteFieldHeader(281, WireType.String, writer);
            SubItemToken token11 = ProtoWriter.StartSubItem(tmp25, writer);
            RTSLTypeModel.Write(tmp25, writer);
            ProtoWriter.EndSubItem(token11, writer);
        }

        float tmp26 = persistent.startRotationZMultiplier;
        if (tmp26 != 0f)
        {
            ProtoWriter.WriteFieldHeader(282, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp26, writer);
        }

        // flipRotation is held as a float here and follows the same zero-skip rule as the
        // multipliers.
        float tmp27 = persistent.flipRotation;
        if (tmp27 != 0f)
        {
            ProtoWriter.WriteFieldHeader(283, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp27, writer);
        }

        // startColor is the only gradient member; it goes through the gradient Write overload
        // under field 284 but otherwise uses the same null check and sub-item framing as the
        // curves.
        PersistentParticleSystemNestedMinMaxGradient tmp28 = persistent.startColor;
        if (tmp28 != null)
        {
            ProtoWriter.WriteFieldHeader(284, WireType.String, writer);
            SubItemToken token12 = ProtoWriter.StartSubItem(tmp28, writer);
            RTSLTypeModel.Write(tmp28, writer);
            ProtoWriter.EndSubItem(token12, writer);
        }

        PersistentParticleSystemNestedMinMaxCurve tmp29 = persistent.gravityModifier;
        if (tmp29 != null)
        {
            ProtoWriter.WriteFieldHeader(285, WireType.String, writer);
            SubItemToken token13 = ProtoWriter.StartSubItem(tmp29, writer);
            RTSLTypeModel.Write(tmp29, writer);
            ProtoWriter.EndSubItem(token13, writer);
        }

        float tmp30 = persistent.gravityModifierMultiplier;
        if (tmp30 != 0f)
        {
            ProtoWriter.WriteFieldHeader(286, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp30, writer);
        }

        // Enums are skipped when they equal one named member rather than when they are zero; for
        // example, simulationSpace World is written as its int value under field 287, while Local
        // writes nothing.
        ParticleSystemSimulationSpace tmp31 = persistent.simulationSpace;
        if (tmp31 != ParticleSystemSimulationSpace.Local)
        {
            ProtoWriter.WriteFieldHeader(287, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp31, writer);
        }

        // customSimulationSpace is a 64-bit value written as a varint through WriteInt64; only 0
        // is skipped, and any negative value takes the full ten varint bytes.
        long tmp32 = persistent.customSimulationSpace;
        if (tmp32 != 0L)
        {
            ProtoWriter.WriteFieldHeader(288, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp32, writer);
        }

        float tmp33 = persistent.simulationSpeed;
        if (tmp33 != 0f)
        {
            ProtoWriter.WriteFieldHeader(289, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(tmp33, writer);
        }

        bool tmp34 = persistent.useUnscaledTime;
        if (tmp34)
        {
            ProtoWriter.WriteFieldHeader(290, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp34, writer);
        }

        ParticleSystemScalingMode tmp35 = persistent.scalingMode;
        // The member that counts as the default differs for each enum, here Hierarchy; changing
        // the compared member changes which value goes unrecorded in the stream.
        if (tmp35 != ParticleSystemScalingMode.Hierarchy)
        {
            ProtoWriter.WriteFieldHeader(291, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp35, writer);
        }

        bool tmp36 = persistent.playOnAwake;
        if (tmp36)
        {
            ProtoWriter.WriteFieldHeader(292, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp36, writer);
        }

        // maxParticles is a plain int32 varint, so a value such as 1000 takes two bytes after its
        // tag, while a negative value would take ten.
        int tmp37 = persistent.maxParticles;
        if (tmp37 != 0)
        {
            ProtoWriter.WriteFieldHeader(293, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp37, writer);
        }

        ParticleSystemEmitterVelocityMode tmp38 = persistent.emitterVelocityMode;
        if (tmp38 != ParticleSystemEmitterVelocityMode.Transform)
        {
            ProtoWriter.WriteFieldHeader(294, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp38, writer);
        }

        ParticleSystemStopAction tmp39 = persistent.stopAction;
        if (tmp39 != ParticleSystemStopAction.None)
        {
            ProtoWriter.WriteFieldHeader(295, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp39, writer);
        }

        ParticleSystemCullingMode tmp40 = persistent.cullingMode;
        // Field numbers keep rising in write order; cullingMode takes 297 after stopAction's 295,
        // and this method writes no field 296.
        if (tmp40 != ParticleSystemCullingMode.Automatic)
        {
            ProtoWriter.WriteFieldHeader(297, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp40, writer);
        }

        ParticleSystemRingBufferMode tmp41 = persistent.ringBufferMode;
        if (tmp41 != ParticleSystemRingBufferMode.Disabled)
        {
            ProtoWriter.WriteFieldHeader(298, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)tmp41, writer);
        }

        // ringBufferLoopRange is the last member and the only vector; it is nested under field 299
        // through the vector Write overload, with the same null check and sub-item framing as the
        // curves.
        PersistentVector2 tmp42 = persistent.ringBufferLoopRange;
        if (tmp42 != null)
        {
            ProtoWriter.WriteFieldHeader(299, WireType.String, writer);
            SubItemToken token14 = ProtoWriter.StartSubItem(tmp42, writer);
            RTSLTypeModel.Write(tmp42, writer);
            ProtoWriter.EndSubItem(token14, writer);
        }
    }
}
