/*
 * Rebuilds a particle system's main-module settings from a protobuf-net stream and writes min/max
 * curve data back to one. Read turns the incoming MainModule into a persistent object with a cast.
 * It then pulls field headers one at a time, storing plain values directly and handing nested
 * messages to other Read overloads of this partial class between StartSubItem and EndSubItem.
 * Finally it casts the object back. Write does the reverse for a min/max curve, skipping fields
 * that hold default values and wrapping each nested animation curve in its own sub-item. Each
 * StartSubItem must be matched by an EndSubItem on the same reader or writer, with nothing read or
 * written in between except that field's contents.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class RTSLTypeModel : TypeModel {
    /// <summary>
    /// Takes the current module value so that fields absent from the stream keep whatever the
    /// conversion put into obj, and returns the merged result converted back to the engine type.
    /// </summary>
    private static ParticleSystem.MainModule Read(ParticleSystem.MainModule value, ProtoReader source) {
        // The cast runs whatever conversion the persistent type defines from the engine struct, so
        // obj starts out populated from value, not from an empty instance.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)value;
        int field;
        // ReadFieldHeader returns the next field number and gives 0 once the current message or
        // sub-item is used up, which ends the loop. Field numbers run from 256 to 299, and each
        // case ends with continue so the next header is read straight away.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
            case 256: {
				// This lazy-create-and-NoteObject line opens every case so that, if the conversion
				// produced null, an instance exists and is registered with the reader before any
				// field is assigned to it. NoteObject is called only for instances created here,
				// not for one that came from the cast.
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.duration = source.ReadSingle();
                continue;
            }
            case 257: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.loop = source.ReadBoolean();
                continue;
            }
            case 258: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.prewarm = source.ReadBoolean();
                continue;
            }
            case 259: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				// Nested messages are length-prefixed. StartSubItem limits the reader to this
				// sub-message, so the inner Read loop stops at its end instead of running on into
				// the parent's fields.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The existing curve is passed in so the callee can merge into it rather than
				// start over.
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startDelay, source);
				// A null result leaves the current value in place, so an empty or unusable
				// sub-message cannot wipe out a curve that is already set.
				if (tmp != null)
					obj.startDelay = tmp;
				// EndSubItem restores the parent's limits. It must run before the loop reads the
				// next header, or the parent's remaining fields would be misread.
				ProtoReader.EndSubItem(token, source);
                continue;
            }
            case 260: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startDelayMultiplier = source.ReadSingle();
                continue;
            }
            case 261: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startLifetime, source);
				if (tmp != null)
					obj.startLifetime = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 262: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startLifetimeMultiplier = source.ReadSingle();
                continue;
            }
            case 263: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startSpeed, source);
				if (tmp != null)
					obj.startSpeed = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 264: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSpeedMultiplier = source.ReadSingle();
                continue;
            }
            case 265: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSize3D = source.ReadBoolean();
                continue;
            }
            case 266: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startSize, source);
				if (tmp != null)
					obj.startSize = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 267: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSizeMultiplier = source.ReadSingle();
                continue;
            }
            case 268: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startSizeX, source);
				if (tmp != null)
					obj.startSizeX = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 269: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSizeXMultiplier = source.ReadSingle();
                continue;
            }
            case 270: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startSizeY, source);
				if (tmp != null)
					obj.startSizeY = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 271: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSizeYMultiplier = source.ReadSingle();
                continue;
            }
            case 272: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startSizeZ, source);
				if (tmp != null)
					obj.startSizeZ = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 273: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startSizeZMultiplier = source.ReadSingle();
                continue;
            }
            case 274: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startRotation3D = source.ReadBoolean();
                continue;
            }
            case 275: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startRotation, source);
				if (tmp != null)
					obj.startRotation = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 276: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startRotationMultiplier = source.ReadSingle();
                continue;
            }
            case 277: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startRotationX, source);
				if (tmp != null)
					obj.startRotationX = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 278: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startRotationXMultiplier = source.ReadSingle();
                continue;
            }
            case 279: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startRotationY, source);
				if (tmp != null)
					obj.startRotationY = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 280: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startRotationYMultiplier = source.ReadSingle();
                continue;
            }
            case 281: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.startRotationZ, source);
				if (tmp != null)
					obj.startRotationZ = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 282: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.startRotationZMultiplier = source.ReadSingle();
                continue;
            }
            case 283: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                // Read as a float, like the multipliers, whatever the field's name suggests.
                obj.flipRotation = source.ReadSingle();
                continue;
            }
            case 284: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient tmp = Read(obj.startColor, source);
				if (tmp != null)
					obj.startColor = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 285: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(obj.gravityModifier, source);
				if (tmp != null)
					obj.gravityModifier = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            case 286: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.gravityModifierMultiplier = source.ReadSingle();
                continue;
            }
            case 287: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                // The raw integer is cast to the enum with no range check, so a number outside the
                // named values is stored as is. The same applies to the other enum fields below.
                obj.simulationSpace = (ParticleSystemSimulationSpace)source.ReadInt32();
                continue;
            }
            case 288: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                // Read as a 64-bit integer, unlike every other scalar here, so the writer must
                // encode this field as an Int64 for the stream to stay aligned.
                obj.customSimulationSpace = source.ReadInt64();
                continue;
            }
            case 289: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.simulationSpeed = source.ReadSingle();
                continue;
            }
            case 290: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.useUnscaledTime = source.ReadBoolean();
                continue;
            }
            case 291: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.scalingMode = (ParticleSystemScalingMode)source.ReadInt32();
                continue;
            }
            case 292: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.playOnAwake = source.ReadBoolean();
                continue;
            }
            case 293: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                // Stored exactly as read, with no clamping, so zero or negative counts pass
                // through unchanged.
                obj.maxParticles = source.ReadInt32();
                continue;
            }
            case 294: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.emitterVelocityMode = (ParticleSystemEmitterVelocityMode)source.ReadInt32();
                continue;
            }
            case 295: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                // There is no case for field 296, so a header with that number falls to the
                // default branch and its value is skipped.
                obj.stopAction = (ParticleSystemStopAction)source.ReadInt32();
                continue;
            }
            case 297: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.cullingMode = (ParticleSystemCullingMode)source.ReadInt32();
                continue;
            }
            case 298: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                obj.ringBufferMode = (ParticleSystemRingBufferMode)source.ReadInt32();
                continue;
            }
            case 299: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
				SubItemToken token = ProtoReader.StartSubItem(source);
				// This is the only nested field that is a vector rather than a curve or gradient.
				// It uses the same sub-item pairing, with the Read overload chosen by the type of
				// ringBufferLoopRange.
				global::UnityEngine.Battlehub.SL2.PersistentVector2 tmp = Read(obj.ringBufferLoopRange, source);
				if (tmp != null)
					obj.ringBufferLoopRange = tmp;
				ProtoReader.EndSubItem(token, source);
				continue;
            }
            // Unknown field numbers are still consumed through SkipField, which keeps the reader
            // aligned with the following header. Even an unknown field forces obj to be created.
            default: {
				if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
                source.SkipField();
                continue;
            }
            }
        }
        // An empty message, with no headers at all, never enters a case, so creation is repeated
        // here to make sure the return cast has an instance to convert.
        if(obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule(), source);
        return (ParticleSystem.MainModule)obj;
    }
    /// <summary>
    /// Emits only values that differ from their defaults (Constant mode, 0 for floats, null for
    /// curves), so a freshly made curve writes no bytes at all. For example, mode Constant with
    /// constant 5 produces just header 263 as Fixed32 followed by the four bytes of 5.0f.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj, ProtoWriter dest) {
        // An exact type match is required: any derived class of the persistent curve makes
        // ThrowUnexpectedSubtype fail the write instead of silently dropping the subclass's own
        // data.
        if ((((object)obj).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve))) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve), ((object)obj).GetType());
        ParticleSystemCurveMode tmp0 = obj.mode;
        // Enums go out as Variant-encoded 32-bit integers. Leaving out the Constant case means a
        // reader sees no field 257 and keeps whatever mode it already had.
        if (tmp0 != ParticleSystemCurveMode.Constant) {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)tmp0, dest);
        }
        float tmp1 = obj.curveMultiplier;
        // The comparison with 0 also means negative zero is skipped, since -0.0f equals 0 in C#.
        // NaN compares unequal to 0 and is therefore written.
        if (tmp1 != 0) {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(tmp1, dest);
        }
        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp3 = obj.curveMax;
        // Each nested curve goes out with the String wire type, meaning length-prefixed.
        // StartSubItem reserves the length, the Write overload for PersistentAnimationCurve fills
        // in the body, and EndSubItem fixes up the length.
        if (tmp3 != null) {
            ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)tmp3, dest);
            Write(tmp3, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp4 = obj.curveMin;
        if (tmp4 != null) {
            // curveMin uses the same framing as curveMax, under its own field number 260. A reader
            // tells the two apart only by that number, so the numbers here must match the
            // receiving side's field map.
            ProtoWriter.WriteFieldHeader(260, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)tmp4, dest);
            Write(tmp4, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // The constant range bounds follow the same skip-if-zero rule as curveMultiplier. A range
        // of 0 to 3 therefore writes only field 261, and the reader's existing value for field 262
        // is left untouched.
        float tmp5 = obj.constantMax;
        if (tmp5 != 0) {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(tmp5, dest);
        }
        float tmp6 = obj.constantMin;
        if (tmp6 != 0) {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(tmp6, dest);
        }
        float tmp7 = obj.constant;
        if (tmp7 != 0) {
            ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(tmp7, dest);
        }
        // The single-curve field is written last, as field 264. The order of fields inside the
        // message does not matter to a reader that loops over headers, but each field number must
        // still be unique.
        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve tmp8 = obj.curve;
        if (tmp8 != null) {
            ProtoWriter.WriteFieldHeader(264, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)tmp8, dest);
            Write(tmp8, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
}
