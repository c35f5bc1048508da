/*
 * Serializes a PersistentParticleSystemNestedMainModule to the protobuf wire format by hand, as
 * one piece of the RTSLTypeModel partial class. The Write method reads each property of the object
 * in turn and emits a field header and value only when the value differs from a fixed default:
 * zero, false, null, or one chosen enum member. A field at its default therefore adds no bytes.
 * Nested curve, gradient and vector values are written as length-delimited sub-messages by calling
 * Write for that value's type between StartSubItem and EndSubItem. Field numbers rise from 256 to
 * 299 in the order written, and 296 is never emitted.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Writes obj's non-default properties as tagged protobuf fields in ascending field-number
    /// order. obj must not be null, because its first step calls obj.GetType(), which throws on a
    /// null reference. The writer must be positioned where the fields of this message belong,
    /// either at the top level or inside a sub-item the caller has already opened.
    /// </summary>
    private static void Write(PersistentParticleSystemNestedMainModule obj, ProtoBuf.ProtoWriter writer)
            {
                // The exact runtime type is required, not merely an assignable one. An instance of
                // a subclass would carry fields this method does not know about, so it is rejected
                // through ThrowUnexpectedSubtype instead of being written partially. The casts to
                // object make this a reference comparison of the two Type instances.
                if ((object) obj.GetType() != (object)typeof(PersistentParticleSystemNestedMainModule))
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedMainModule), obj.GetType());

                // Floats are skipped only when they compare equal to 0f. Negative zero compares
                // equal, so it is also dropped and is not kept as -0. NaN never equals 0f, so a
                // NaN duration is written.
                float duration = obj.duration;
                if (duration != 0f)
                {
                    // The header packs the field number and wire type into one varint tag. For
                    // field 256 with Fixed32 (wire type 5), the tag is (256 << 3) | 5 = 2053,
                    // which encodes as the two bytes 0x85 0x10. WriteSingle then adds the 4 bytes
                    // of the float, which is why this header must say Fixed32.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
                }

                bool loop = obj.loop;
                // Booleans follow the same skip-at-default rule, so only true is written. It goes
                // out as a Variant whose value is 1.
                if (loop != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(loop, writer);
                }

                bool prewarm = obj.prewarm;
                if (prewarm != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(prewarm, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startDelay = obj.startDelay;
                // A null curve writes nothing, so the field number is absent from the output
                // rather than present with an empty payload.
                if (startDelay != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
                    // WireType.String makes the nested curve a length-prefixed payload. The token
                    // from StartSubItem has to be passed to the matching EndSubItem after the
                    // nested Write finishes, and before the next field header, so the payload is
                    // closed under the right field.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startDelay, writer);
                    // This call goes to the Write overload for
                    // PersistentParticleSystemNestedMinMaxCurve, picked by the variable's static
                    // type. That overload writes the curve's own fields into the open sub-item.
                    Write(startDelay, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                // Each multiplier is tested apart from its curve. A non-zero multiplier is written
                // even when the curve before it was null, and the reverse is also true.
                float startDelayMultiplier = obj.startDelayMultiplier;
                if (startDelayMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startDelayMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startLifetime = obj.startLifetime;
                if (startLifetime != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startLifetime, writer);
                    Write(startLifetime, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startLifetimeMultiplier = obj.startLifetimeMultiplier;
                if (startLifetimeMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startLifetimeMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startSpeed = obj.startSpeed;
                if (startSpeed != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startSpeed, writer);
                    Write(startSpeed, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startSpeedMultiplier = obj.startSpeedMultiplier;
                if (startSpeedMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startSpeedMultiplier, writer);
                }

                // Only true is written here, on the same rule as loop and prewarm.
                bool startSize3D = obj.startSize3D;
                if (startSize3D != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(startSize3D, writer);
                }

                // Like every other curve field in this method, startSize is written with the same
                // sequence: header, StartSubItem, nested Write, and EndSubItem with the token.
                PersistentParticleSystemNestedMinMaxCurve startSize = obj.startSize;
                if (startSize != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startSize, writer);
                    Write(startSize, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startSizeMultiplier = obj.startSizeMultiplier;
                if (startSizeMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startSizeMultiplier, writer);
                }

                // The X, Y and Z curves and their multipliers take consecutive field numbers 268
                // to 273. Each one is written or skipped on its own; this method does not link
                // them to startSize3D.
                PersistentParticleSystemNestedMinMaxCurve startSizeX = obj.startSizeX;
                if (startSizeX != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startSizeX, writer);
                    Write(startSizeX, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startSizeXMultiplier = obj.startSizeXMultiplier;
                if (startSizeXMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startSizeXMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startSizeY = obj.startSizeY;
                if (startSizeY != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startSizeY, writer);
                    Write(startSizeY, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startSizeYMultiplier = obj.startSizeYMultiplier;
                if (startSizeYMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startSizeYMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startSizeZ = obj.startSizeZ;
                if (startSizeZ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(272, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startSizeZ, writer);
                    Write(startSizeZ, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startSizeZMultiplier = obj.startSizeZMultiplier;
                if (startSizeZMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(273, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startSizeZMultiplier, writer);
                }

                // startRotation3D (274) goes in the same position relative to its curves as
                // startSize3D (265): just before the single-axis curve and the per-axis curves.
                bool startRotation3D = obj.startRotation3D;
                if (startRotation3D != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(274, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(startRotation3D, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startRotation = obj.startRotation;
                if (startRotation != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(275, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startRotation, writer);
                    Write(startRotation, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startRotationMultiplier = obj.startRotationMultiplier;
                if (startRotationMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(276, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startRotationMultiplier, writer);
                }

                // The per-axis rotation curves and multipliers take field numbers 277 to 282, in
                // the same curve-then-multiplier order as the size axes.
                PersistentParticleSystemNestedMinMaxCurve startRotationX = obj.startRotationX;
                if (startRotationX != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(277, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startRotationX, writer);
                    Write(startRotationX, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startRotationXMultiplier = obj.startRotationXMultiplier;
                if (startRotationXMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(278, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startRotationXMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startRotationY = obj.startRotationY;
                if (startRotationY != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(279, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startRotationY, writer);
                    Write(startRotationY, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startRotationYMultiplier = obj.startRotationYMultiplier;
                if (startRotationYMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(280, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startRotationYMultiplier, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve startRotationZ = obj.startRotationZ;
                if (startRotationZ != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(281, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startRotationZ, writer);
                    Write(startRotationZ, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float startRotationZMultiplier = obj.startRotationZMultiplier;
                if (startRotationZMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(282, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(startRotationZMultiplier, writer);
                }

                // flipRotation is a float in this object and is written as Fixed32. A value of 0f,
                // or of -0f, is omitted.
                float flipRotation = obj.flipRotation;
                if (flipRotation != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(283, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(flipRotation, writer);
                }

                // startColor has a different static type from the curves, so the nested call goes
                // to the Write overload for PersistentParticleSystemNestedMinMaxGradient. It is
                // still wrapped as a length-delimited sub-item.
                PersistentParticleSystemNestedMinMaxGradient startColor = obj.startColor;
                if (startColor != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(284, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(startColor, writer);
                    Write(startColor, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                PersistentParticleSystemNestedMinMaxCurve gravityModifier = obj.gravityModifier;
                if (gravityModifier != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(285, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gravityModifier, writer);
                    Write(gravityModifier, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }

                float gravityModifierMultiplier = obj.gravityModifierMultiplier;
                if (gravityModifierMultiplier != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(286, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(gravityModifierMultiplier, writer);
                }

                // For enum properties, the skipped value is the named member, not the number 0.
                // Any other member is written as a Variant holding the enum cast to int.
                UnityEngine.ParticleSystemSimulationSpace simulationSpace = obj.simulationSpace;
                if (simulationSpace != UnityEngine.ParticleSystemSimulationSpace.Local)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(287, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)simulationSpace, writer);
                }

                // customSimulationSpace is a long and is written as an Int64 varint only when it
                // is non-zero.
                long customSimulationSpace = obj.customSimulationSpace;
                if (customSimulationSpace != 0L)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(288, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(customSimulationSpace, writer);
                }

                // simulationSpeed uses the float rule: a speed of exactly 0f is not written, and
                // any other value, NaN included, is.
                float simulationSpeed = obj.simulationSpeed;
                if (simulationSpeed != 0f)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(289, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(simulationSpeed, writer);
                }

                bool useUnscaledTime = obj.useUnscaledTime;
                if (useUnscaledTime != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(290, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(useUnscaledTime, writer);
                }

                // Here the value that is left out is Hierarchy. Every other scaling mode is
                // written as its int value.
                UnityEngine.ParticleSystemScalingMode scalingMode = obj.scalingMode;
                if (scalingMode != UnityEngine.ParticleSystemScalingMode.Hierarchy)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(291, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)scalingMode, writer);
                }

                bool playOnAwake = obj.playOnAwake;
                if (playOnAwake != false)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(292, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(playOnAwake, writer);
                }

                // maxParticles is left out only when it is 0. Negative counts are still written
                // through WriteInt32.
                int maxParticles = obj.maxParticles;
                if (maxParticles != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(293, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(maxParticles, writer);
                }

                // The value left out is Transform. Any other velocity mode is written under field
                // 294.
                UnityEngine.ParticleSystemEmitterVelocityMode emitterVelocityMode = obj.emitterVelocityMode;
                if (emitterVelocityMode != UnityEngine.ParticleSystemEmitterVelocityMode.Transform)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(294, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)emitterVelocityMode, writer);
                }

                // The value left out is None. Any other stop action is written under field 295.
                UnityEngine.ParticleSystemStopAction stopAction = obj.stopAction;
                if (stopAction != UnityEngine.ParticleSystemStopAction.None)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(295, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)stopAction, writer);
                }

                // Field 297 comes straight after 295. No value is written under 296, so the
                // numbers written here are ascending but not contiguous.
                UnityEngine.ParticleSystemCullingMode cullingMode = obj.cullingMode;
                if (cullingMode != UnityEngine.ParticleSystemCullingMode.Automatic)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(297, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)cullingMode, writer);
                }

                // The value left out is Disabled. Any other ring buffer mode is written under
                // field 298.
                UnityEngine.ParticleSystemRingBufferMode ringBufferMode = obj.ringBufferMode;
                if (ringBufferMode != UnityEngine.ParticleSystemRingBufferMode.Disabled)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(298, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32((int)ringBufferMode, writer);
                }

                // The last field is a nested PersistentVector2 sub-message, written through that
                // type's Write overload and closed with its own token. A null value ends the
                // method without writing anything for field 299.
                PersistentVector2 ringBufferLoopRange = obj.ringBufferLoopRange;
                if (ringBufferLoopRange != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(299, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ringBufferLoopRange, writer);
                    Write(ringBufferLoopRange, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
}
