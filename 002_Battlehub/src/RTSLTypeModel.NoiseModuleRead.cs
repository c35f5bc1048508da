/*
 * Serializes one particle-system noise module to and from the protobuf wire format with explicit
 * field numbers 256 to 285. The two methods share one contract: each property has a fixed field
 * number, and Write and Read must agree on it and on the wire type. Write emits only fields whose
 * value differs from the type default or is non-null. Read rebuilds a
 * PersistentParticleSystemNestedNoiseModule field by field, so a field Write left out is simply
 * absent and keeps whatever value the target object already holds. Nested curve properties go
 * through the MinMaxCurve overloads of Read and Write, framed as length-delimited sub-items.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine.Battlehub.SL2;
using UnityEngine;
public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Reads fields until the reader reports no more headers for the current message, then returns
	/// the populated module. If object_ is passed in non-null, fields are merged into it, and
	/// fields absent from the stream keep their existing values. If it is null, an instance is
	/// created lazily on the first field, or at the end if there are none. The result is never
	/// null.
	/// </summary>
	private static PersistentParticleSystemNestedNoiseModule Read(PersistentParticleSystemNestedNoiseModule object_, ProtoReader protoReader_) {
		int fieldNumber;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop. Fields may arrive in any order, and a repeated field number simply overwrites
		// the earlier value.
		while((fieldNumber = protoReader_.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 256:
					{
						// Every case repeats this lazy creation, so an instance exists before any
						// value is assigned. NoteObject registers the new instance with the reader
						// right after construction, before any nested sub-item is read.
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						// Boolean fields arrive as varints, matching the WireType.Variant that
						// Write uses for field 256.
						bool tmp = protoReader_.ReadBoolean();	
						object_.enabled = tmp;
						break;
					}
				case 257:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						bool tmp = protoReader_.ReadBoolean();	
						object_.separateAxes = tmp;
						break;
					}
				case 258:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						// The existing curve is passed into the nested Read so the sub-message can
						// merge into it rather than replace it. When object_ was just created,
						// this is whatever the new instance holds for strength.
						var tmp_ = object_.strength;
						// StartSubItem limits the reader to the length-delimited body of this
						// field. The nested Read therefore stops at the end of the curve, and
						// EndSubItem returns to the outer message; the two calls must stay paired.
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						// The existing curve is kept if the nested read yields null, so a null
						// result never clears a property that already had a value.
						if (tmp != null) {
							object_.strength = tmp;
						}
						break;
					}
				case 259:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						// Floats are read as 32-bit fixed values, matching WireType.Fixed32 in
						// Write.
						float tmp = protoReader_.ReadSingle();	
						object_.strengthMultiplier = tmp;
						break;
					}
				case 260:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.strengthX;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.strengthX = tmp;
						}
						break;
					}
				case 261:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.strengthXMultiplier = tmp;
						break;
					}
				case 262:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.strengthY;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.strengthY = tmp;
						}
						break;
					}
				case 263:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.strengthYMultiplier = tmp;
						break;
					}
				case 264:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.strengthZ;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.strengthZ = tmp;
						}
						break;
					}
				case 265:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.strengthZMultiplier = tmp;
						break;
					}
				case 266:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.frequency = tmp;
						break;
					}
				case 267:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						bool tmp = protoReader_.ReadBoolean();	
						object_.damping = tmp;
						break;
					}
				case 268:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						// Read as a varint int32; no range check is applied, so any stored
						// integer, including negatives, is assigned as is.
						int tmp = protoReader_.ReadInt32();	
						object_.octaveCount = tmp;
						break;
					}
				case 269:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.octaveMultiplier = tmp;
						break;
					}
				case 270:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.octaveScale = tmp;
						break;
					}
				case 271:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						// The raw integer is cast straight to the enum without validation. An
						// integer that matches no declared member still becomes the enum's value.
						UnityEngine.ParticleSystemNoiseQuality tmp = (UnityEngine.ParticleSystemNoiseQuality)protoReader_.ReadInt32();	
						object_.quality = tmp;
						break;
					}
				case 272:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.scrollSpeed;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.scrollSpeed = tmp;
						}
						break;
					}
				case 273:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.scrollSpeedMultiplier = tmp;
						break;
					}
				case 274:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						bool tmp = protoReader_.ReadBoolean();	
						object_.remapEnabled = tmp;
						break;
					}
				case 275:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.remap;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.remap = tmp;
						}
						break;
					}
				case 276:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.remapMultiplier = tmp;
						break;
					}
				case 277:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.remapX;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.remapX = tmp;
						}
						break;
					}
				case 278:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.remapXMultiplier = tmp;
						break;
					}
				case 279:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.remapY;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.remapY = tmp;
						}
						break;
					}
				case 280:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.remapYMultiplier = tmp;
						break;
					}
				case 281:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.remapZ;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.remapZ = tmp;
						}
						break;
					}
				case 282:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						float tmp = protoReader_.ReadSingle();	
						object_.remapZMultiplier = tmp;
						break;
					}
				case 283:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.positionAmount;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.positionAmount = tmp;
						}
						break;
					}
				case 284:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.rotationAmount;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.rotationAmount = tmp;
						}
						break;
					}
				case 285:
					{
						if (object_ == null) {
							object_ = new PersistentParticleSystemNestedNoiseModule();
							ProtoReader.NoteObject(object_, protoReader_);
						}
						var tmp_ = object_.sizeAmount;
						SubItemToken token_ = ProtoReader.StartSubItem(protoReader_);
						PersistentParticleSystemNestedMinMaxCurve tmp = Read(tmp_, protoReader_);
						ProtoReader.EndSubItem(token_, protoReader_);
						if (tmp != null) {
							object_.sizeAmount = tmp;
						}
						break;
					}
				// An unknown field number still forces the instance into existence, so input
				// holding only unknown fields yields a default module rather than null.
				default:
					if(object_ == null) {
						object_ = new PersistentParticleSystemNestedNoiseModule();
						ProtoReader.NoteObject(object_, protoReader_);
					}
					// SkipField consumes the field's payload according to its wire type, keeping
					// the reader positioned at the next header.
					protoReader_.SkipField();
					break;
			}
		}
		// Reached when the stream held no fields at all, for example a module whose properties
		// were all default when written. The caller still gets a fresh, registered instance.
		if(object_ == null) {
			object_ = new PersistentParticleSystemNestedNoiseModule();
			ProtoReader.NoteObject(object_, protoReader_);
		}
		// Returns either the caller's object with merged fields or the instance created above.
		return object_;
	}
	/// <summary>
	/// Emits each property in ascending field-number order, 256 through 285, skipping default and
	/// null values so they take no bytes. Changing any field number or wire type here without the
	/// matching case in Read would make saved data unreadable or misassigned.
	/// </summary>
	private static void Write(UnityEngine.ParticleSystem.NoiseModule object_, ProtoWriter protoWriter_) {
		// The incoming module is cast to the persistent type before its fields are read; every
		// value written below comes from persistent_.
		PersistentParticleSystemNestedNoiseModule persistent_ = (PersistentParticleSystemNestedNoiseModule)object_;
		// Only the exact persistent type is accepted. A derived runtime type is rejected through
		// ThrowUnexpectedSubtype instead of being written with fields this method does not know.
		if(persistent_.GetType() != typeof(PersistentParticleSystemNestedNoiseModule)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedNoiseModule), persistent_.GetType());
		}
		bool tmpEnabled = persistent_.enabled;
		// False is the bool default and is never written. A module with enabled false produces no
		// field 256, and Read then leaves enabled at whatever the target instance already holds.
		if(tmpEnabled != default(bool)) {
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, protoWriter_);
			ProtoWriter.WriteBoolean(tmpEnabled, protoWriter_);
		}
		bool tmpSeparateAxes = persistent_.separateAxes;
		if(tmpSeparateAxes != default(bool)) {
			ProtoWriter.WriteFieldHeader(257, WireType.Variant, protoWriter_);
			ProtoWriter.WriteBoolean(tmpSeparateAxes, protoWriter_);
		}
		var tmpStrength = persistent_.strength;
		if(tmpStrength != null) {
			// Nested curves use the length-delimited wire type. StartSubItem and EndSubItem
			// bracket the recursive Write so the curve's byte length is recorded around its body.
			ProtoWriter.WriteFieldHeader(258, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpStrength, protoWriter_);
			Write(tmpStrength, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpStrengthMultiplier = persistent_.strengthMultiplier;
		// The comparison is numeric, so 0.0 and -0.0 both count as default and are omitted, while
		// NaN compares unequal to 0 and is written. For example, a strength multiplier of 1.5 is
		// written as field 259, and 0 is left out.
		if(tmpStrengthMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpStrengthMultiplier, protoWriter_);
		}
		var tmpStrengthX = persistent_.strengthX;
		if(tmpStrengthX != null) {
			ProtoWriter.WriteFieldHeader(260, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpStrengthX, protoWriter_);
			Write(tmpStrengthX, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpStrengthXMultiplier = persistent_.strengthXMultiplier;
		if(tmpStrengthXMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpStrengthXMultiplier, protoWriter_);
		}
		var tmpStrengthY = persistent_.strengthY;
		if(tmpStrengthY != null) {
			ProtoWriter.WriteFieldHeader(262, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpStrengthY, protoWriter_);
			Write(tmpStrengthY, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpStrengthYMultiplier = persistent_.strengthYMultiplier;
		if(tmpStrengthYMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpStrengthYMultiplier, protoWriter_);
		}
		var tmpStrengthZ = persistent_.strengthZ;
		if(tmpStrengthZ != null) {
			ProtoWriter.WriteFieldHeader(264, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpStrengthZ, protoWriter_);
			Write(tmpStrengthZ, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpStrengthZMultiplier = persistent_.strengthZMultiplier;
		if(tmpStrengthZMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpStrengthZMultiplier, protoWriter_);
		}
		float tmpFrequency = persistent_.frequency;
		if(tmpFrequency != default(float)) {
			ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpFrequency, protoWriter_);
		}
		bool tmpDamping = persistent_.damping;
		if(tmpDamping != default(bool)) {
			ProtoWriter.WriteFieldHeader(267, WireType.Variant, protoWriter_);
			ProtoWriter.WriteBoolean(tmpDamping, protoWriter_);
		}
		int tmpOctaveCount = persistent_.octaveCount;
		// Zero octaves are omitted. Any other value, including a negative one, is written as an
		// int32 varint and read back unchanged by case 268.
		if(tmpOctaveCount != default(int)) {
			ProtoWriter.WriteFieldHeader(268, WireType.Variant, protoWriter_);
			ProtoWriter.WriteInt32(tmpOctaveCount, protoWriter_);
		}
		float tmpOctaveMultiplier = persistent_.octaveMultiplier;
		if(tmpOctaveMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpOctaveMultiplier, protoWriter_);
		}
		float tmpOctaveScale = persistent_.octaveScale;
		if(tmpOctaveScale != default(float)) {
			ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpOctaveScale, protoWriter_);
		}
		UnityEngine.ParticleSystemNoiseQuality tmpQuality = persistent_.quality;
		// The enum is compared against its zero value and written as its underlying integer. A
		// quality whose integer is 0 is never written and depends on the reader's target instance.
		if(tmpQuality != default(UnityEngine.ParticleSystemNoiseQuality)) {
			ProtoWriter.WriteFieldHeader(271, WireType.Variant, protoWriter_);
			ProtoWriter.WriteInt32((int)tmpQuality, protoWriter_);
		}
		var tmpScrollSpeed = persistent_.scrollSpeed;
		if(tmpScrollSpeed != null) {
			// Field 272 pairs with the scroll-speed multiplier at 273, following the same
			// curve-then-multiplier layout as the strength and remap groups.
			ProtoWriter.WriteFieldHeader(272, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpScrollSpeed, protoWriter_);
			Write(tmpScrollSpeed, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpScrollSpeedMultiplier = persistent_.scrollSpeedMultiplier;
		if(tmpScrollSpeedMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpScrollSpeedMultiplier, protoWriter_);
		}
		bool tmpRemapEnabled = persistent_.remapEnabled;
		if(tmpRemapEnabled != default(bool)) {
			ProtoWriter.WriteFieldHeader(274, WireType.Variant, protoWriter_);
			ProtoWriter.WriteBoolean(tmpRemapEnabled, protoWriter_);
		}
		var tmpRemap = persistent_.remap;
		if(tmpRemap != null) {
			ProtoWriter.WriteFieldHeader(275, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpRemap, protoWriter_);
			Write(tmpRemap, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpRemapMultiplier = persistent_.remapMultiplier;
		if(tmpRemapMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(276, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpRemapMultiplier, protoWriter_);
		}
		var tmpRemapX = persistent_.remapX;
		if(tmpRemapX != null) {
			ProtoWriter.WriteFieldHeader(277, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpRemapX, protoWriter_);
			Write(tmpRemapX, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpRemapXMultiplier = persistent_.remapXMultiplier;
		if(tmpRemapXMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpRemapXMultiplier, protoWriter_);
		}
		var tmpRemapY = persistent_.remapY;
		if(tmpRemapY != null) {
			ProtoWriter.WriteFieldHeader(279, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpRemapY, protoWriter_);
			Write(tmpRemapY, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpRemapYMultiplier = persistent_.remapYMultiplier;
		if(tmpRemapYMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(280, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpRemapYMultiplier, protoWriter_);
		}
		var tmpRemapZ = persistent_.remapZ;
		if(tmpRemapZ != null) {
			ProtoWriter.WriteFieldHeader(281, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpRemapZ, protoWriter_);
			Write(tmpRemapZ, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		float tmpRemapZMultiplier = persistent_.remapZMultiplier;
		if(tmpRemapZMultiplier != default(float)) {
			ProtoWriter.WriteFieldHeader(282, WireType.Fixed32, protoWriter_);
			ProtoWriter.WriteSingle(tmpRemapZMultiplier, protoWriter_);
		}
		// The position, rotation and size amounts are curves without companion multiplier fields,
		// so fields 283 to 285 run consecutively.
		var tmpPositionAmount = persistent_.positionAmount;
		if(tmpPositionAmount != null) {
			ProtoWriter.WriteFieldHeader(283, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpPositionAmount, protoWriter_);
			Write(tmpPositionAmount, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		var tmpRotationAmount = persistent_.rotationAmount;
		if(tmpRotationAmount != null) {
			ProtoWriter.WriteFieldHeader(284, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpRotationAmount, protoWriter_);
			Write(tmpRotationAmount, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
		var tmpSizeAmount = persistent_.sizeAmount;
		// The last field written; a null size curve leaves field 285 absent, so Read keeps the
		// target's existing sizeAmount.
		if(tmpSizeAmount != null) {
			ProtoWriter.WriteFieldHeader(285, WireType.String, protoWriter_);
			SubItemToken token_ = ProtoWriter.StartSubItem(tmpSizeAmount, protoWriter_);
			Write(tmpSizeAmount, protoWriter_);
			ProtoWriter.EndSubItem(token_, protoWriter_);
		}
	}
}
