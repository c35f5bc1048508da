/*
 * Serializes particle-system persistence data in protobuf-net wire format, as one part of the
 * partial RTSLTypeModel. The reader walks numbered fields from a ProtoReader into a
 * PersistentParticleSystemNestedMinMaxGradient. It hands each nested gradient or color to another
 * Read overload inside a sub-item bracket, then converts the result to Unity's MinMaxGradient. The
 * writer emits a PersistentParticleSystemNestedNoiseModule one field at a time, leaving out values
 * equal to their type's default, and passes nested curves to Write overloads. Both sides depend on
 * fixed field numbers starting at 256 and on StartSubItem/EndSubItem calls that always come in
 * balanced, nested pairs.
 */
using ProtoBuf.Meta;
using System;
using Battlehub.RTSL;

public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Builds a MinMaxGradient from the current message. Field 256 is the mode, 257/258 are
	/// gradientMax/gradientMin, 259/260 are colorMax/colorMin, 261 is color and 262 is gradient.
	/// Fields may arrive in any order, and a repeated field number overwrites the earlier value.
	/// The incoming value is converted first, so fields absent from the stream keep whatever that
	/// conversion produced.
	/// </summary>
	private static global::UnityEngine.ParticleSystem.MinMaxGradient Read(global::UnityEngine.ParticleSystem.MinMaxGradient value, global::ProtoBuf.ProtoReader source)
	{
		// If this conversion yields null, the object is created lazily in whichever branch runs
		// first, so every later branch works on the same instance.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient persistentParticleSystemNestedMinMaxGradient = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)value;
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
		// only way this loop ends normally.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 256:
			{
				// Every branch repeats this null check because any field can be the first one
				// read. NoteObject registers the new instance with the reader before any nested
				// data is read into it.
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value2 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value2, source);
					persistentParticleSystemNestedMinMaxGradient = value2;
				}

				// The stored integer is cast straight to the enum with no range check, so an
				// unknown number becomes an undefined ParticleSystemGradientMode value.
				global::UnityEngine.ParticleSystemGradientMode mode = (global::UnityEngine.ParticleSystemGradientMode)source.ReadInt32();
				persistentParticleSystemNestedMinMaxGradient.mode = mode;
				continue;
			}
			case 257:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value3 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value3, source);
					persistentParticleSystemNestedMinMaxGradient = value3;
				}

				// The current gradient is passed in so the nested Read can fill an existing
				// instance rather than always starting from nothing.
				global::UnityEngine.Battlehub.SL2.PersistentGradient gradientMax = persistentParticleSystemNestedMinMaxGradient.gradientMax;
				// StartSubItem limits reading to the length-prefixed block of this field, and
				// EndSubItem must follow after the nested Read so the outer loop resumes right
				// after the block.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentGradient readGradientMax = Read(gradientMax, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// A null result leaves the previous gradientMax in place instead of clearing it.
				if (readGradientMax != null)
				{
					persistentParticleSystemNestedMinMaxGradient.gradientMax = readGradientMax;
				}
				continue;
			}
			case 258:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value4 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value4, source);
					persistentParticleSystemNestedMinMaxGradient = value4;
				}

				// This mirrors field 257 for gradientMin, with its own token so the sub-item
				// bracket stays balanced.
				global::UnityEngine.Battlehub.SL2.PersistentGradient gradientMin = persistentParticleSystemNestedMinMaxGradient.gradientMin;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentGradient readGradientMin = Read(gradientMin, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				if (readGradientMin != null)
				{
					persistentParticleSystemNestedMinMaxGradient.gradientMin = readGradientMin;
				}
				continue;
			}
			case 259:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value5 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value5, source);
					persistentParticleSystemNestedMinMaxGradient = value5;
				}

				// Colors follow the same pattern as gradients: the existing value goes in, the
				// block is bracketed, and null results are ignored.
				PersistentColor colorMax = persistentParticleSystemNestedMinMaxGradient.colorMax;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				PersistentColor readColorMax = Read(colorMax, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
				if (readColorMax != null)
				{
					persistentParticleSystemNestedMinMaxGradient.colorMax = readColorMax;
				}
				continue;
			}
			case 260:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value6 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value6, source);
					persistentParticleSystemNestedMinMaxGradient = value6;
				}

				// This handles colorMin with the same bracket-and-null-guard steps as colorMax.
				PersistentColor colorMin = persistentParticleSystemNestedMinMaxGradient.colorMin;
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				PersistentColor readColorMin = Read(colorMin, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, source);
				if (readColorMin != null)
				{
					persistentParticleSystemNestedMinMaxGradient.colorMin = readColorMin;
				}
				continue;
			}
			case 261:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value7 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value7, source);
					persistentParticleSystemNestedMinMaxGradient = value7;
				}

				// Field 261 fills the single color used when the mode does not need a min/max
				// pair.
				PersistentColor color = persistentParticleSystemNestedMinMaxGradient.color;
				global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				PersistentColor readColor = Read(color, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token5, source);
				if (readColor != null)
				{
					persistentParticleSystemNestedMinMaxGradient.color = readColor;
				}
				continue;
			}
			case 262:
			{
				if (persistentParticleSystemNestedMinMaxGradient == null)
				{
					global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value8 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
					global::ProtoBuf.ProtoReader.NoteObject(value8, source);
					persistentParticleSystemNestedMinMaxGradient = value8;
				}

				// Field 262 fills the single gradient, and it is the last known field number.
				global::UnityEngine.Battlehub.SL2.PersistentGradient gradient = persistentParticleSystemNestedMinMaxGradient.gradient;
				global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::UnityEngine.Battlehub.SL2.PersistentGradient readGradient = Read(gradient, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token6, source);
				if (readGradient != null)
				{
					persistentParticleSystemNestedMinMaxGradient.gradient = readGradient;
				}
				continue;
			}
			}
			// An unrecognized field still forces the object to exist. A message made only of
			// unknown fields therefore still yields a non-null instance.
			if (persistentParticleSystemNestedMinMaxGradient == null)
			{
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value9 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
				global::ProtoBuf.ProtoReader.NoteObject(value9, source);
				persistentParticleSystemNestedMinMaxGradient = value9;
			}

			// SkipField uses the wire type from the header to step over the payload, so data from
			// newer field numbers is passed over without error.
			source.SkipField();
		}
		// For an empty message, such as a zero-length sub-item, the loop runs zero times and a
		// fresh default instance is created and registered here.
		if (persistentParticleSystemNestedMinMaxGradient == null)
		{
			global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient value10 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
			global::ProtoBuf.ProtoReader.NoteObject(value10, source);
			persistentParticleSystemNestedMinMaxGradient = value10;
		}

		// The explicit conversion turns the filled persistent object back into Unity's
		// MinMaxGradient for the caller.
		value = (global::UnityEngine.ParticleSystem.MinMaxGradient)persistentParticleSystemNestedMinMaxGradient;
		return value;
	}

	/// <summary>
	/// Emits one noise module as a run of fields numbered 256 to 285 in a fixed order. Any value
	/// equal to its type's default is left out, so a reader must treat a missing field as false, 0
	/// or null.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule value, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
		// before anything is written to dest.
		if (value.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule), value.GetType());
		}

		// A bool is written only when true, so false costs no bytes and reads back as the default.
		bool enabled = value.enabled;
		if (enabled)
		{
			// Bools use the Variant wire type, so true takes a two-byte header for field 256 plus
			// one payload byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(enabled, dest);
		}
		bool separateAxes = value.separateAxes;
		if (separateAxes)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, dest);
		}
		// Curve references use the String wire type, meaning length-delimited, and a null curve is
		// simply omitted.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve strength = value.strength;
		if (strength != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, dest);
			// EndSubItem closes the length-prefixed block that StartSubItem opened around the
			// nested Write, so each token must be ended exactly once, in nesting order.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(strength, dest);
			global::RTSLTypeModel.Write(strength, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// A float is skipped only when it compares equal to 0f. For example, -0f equals 0f and is
		// dropped, which reads back as +0, while NaN compares unequal and is written.
		float strengthMultiplier = value.strengthMultiplier;
		if (strengthMultiplier != 0f)
		{
			// Fixed32 stores the float as four raw little-endian bytes after the header.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(strengthMultiplier, dest);
		}
		// The per-axis curves X, Y and Z use fields 260, 262 and 264, and each is paired with its
		// multiplier in the next odd number.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve strengthX = value.strengthX;
		if (strengthX != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(strengthX, dest);
			global::RTSLTypeModel.Write(strengthX, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		float strengthXMultiplier = value.strengthXMultiplier;
		if (strengthXMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(strengthXMultiplier, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve strengthY = value.strengthY;
		if (strengthY != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(strengthY, dest);
			global::RTSLTypeModel.Write(strengthY, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
		}
		float strengthYMultiplier = value.strengthYMultiplier;
		if (strengthYMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(strengthYMultiplier, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve strengthZ = value.strengthZ;
		if (strengthZ != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(strengthZ, dest);
			global::RTSLTypeModel.Write(strengthZ, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
		}
		float strengthZMultiplier = value.strengthZMultiplier;
		if (strengthZMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(strengthZMultiplier, dest);
		}
		// Field 266, frequency, has no paired curve and follows the last axis multiplier directly.
		float frequency = value.frequency;
		if (frequency != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(frequency, dest);
		}
		bool damping = value.damping;
		if (damping)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(damping, dest);
		}
		// octaveCount uses the Variant wire type. Under the protobuf int32 rule, a negative count
		// takes ten payload bytes, while values 1 to 127 take one.
		int octaveCount = value.octaveCount;
		if (octaveCount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(octaveCount, dest);
		}
		float octaveMultiplier = value.octaveMultiplier;
		if (octaveMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(octaveMultiplier, dest);
		}
		float octaveScale = value.octaveScale;
		if (octaveScale != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(octaveScale, dest);
		}
		// The enum is compared with 0 and written as its integer value, so the enum member whose
		// value is 0 never appears in the output.
		global::UnityEngine.ParticleSystemNoiseQuality quality = value.quality;
		if (quality != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(271, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)quality, dest);
		}
		// scrollSpeed at field 272 and its multiplier at 273 use the same curve-then-float pairing
		// as strength.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve scrollSpeed = value.scrollSpeed;
		if (scrollSpeed != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(272, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(scrollSpeed, dest);
			global::RTSLTypeModel.Write(scrollSpeed, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
		}
		float scrollSpeedMultiplier = value.scrollSpeedMultiplier;
		if (scrollSpeedMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(273, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(scrollSpeedMultiplier, dest);
		}
		// remapEnabled at field 274 comes before the remap curves it relates to, though the reader
		// does not depend on field order.
		bool remapEnabled = value.remapEnabled;
		if (remapEnabled)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(274, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(remapEnabled, dest);
		}
		// The remap curves repeat the strength layout: the combined curve is at 275, then X, Y and
		// Z at 277, 279 and 281, each followed by its multiplier.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve remap = value.remap;
		if (remap != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(275, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(remap, dest);
			global::RTSLTypeModel.Write(remap, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
		}
		float remapMultiplier = value.remapMultiplier;
		if (remapMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(276, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(remapMultiplier, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve remapX = value.remapX;
		if (remapX != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(277, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoWriter.StartSubItem(remapX, dest);
			global::RTSLTypeModel.Write(remapX, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token7, dest);
		}
		float remapXMultiplier = value.remapXMultiplier;
		if (remapXMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(278, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(remapXMultiplier, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve remapY = value.remapY;
		if (remapY != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(279, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(remapY, dest);
			global::RTSLTypeModel.Write(remapY, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
		}
		float remapYMultiplier = value.remapYMultiplier;
		if (remapYMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(280, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(remapYMultiplier, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve remapZ = value.remapZ;
		if (remapZ != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(281, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoWriter.StartSubItem(remapZ, dest);
			global::RTSLTypeModel.Write(remapZ, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token9, dest);
		}
		float remapZMultiplier = value.remapZMultiplier;
		if (remapZMultiplier != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(282, global::ProtoBuf.WireType.Fixed32, dest);
			global::ProtoBuf.ProtoWriter.WriteSingle(remapZMultiplier, dest);
		}
		// The last three curves, positionAmount, rotationAmount and sizeAmount, are written with
		// no multiplier fields, so their numbers 283, 284 and 285 run consecutively.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve positionAmount = value.positionAmount;
		if (positionAmount != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(283, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(positionAmount, dest);
			global::RTSLTypeModel.Write(positionAmount, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token10, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve rotationAmount = value.rotationAmount;
		if (rotationAmount != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(284, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoWriter.StartSubItem(rotationAmount, dest);
			global::RTSLTypeModel.Write(rotationAmount, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token11, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve sizeAmount = value.sizeAmount;
		if (sizeAmount != null)
		{
			// Field 285 is the highest number this writer emits, so the message is complete once
			// this sub-item is closed.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(285, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(sizeAmount, dest);
			global::RTSLTypeModel.Write(sizeAmount, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token12, dest);
		}
	}
}
