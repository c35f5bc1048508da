/*
 * Converts particle-system custom-data and emission module data to and from the protobuf wire
 * format by hand-coded calls on the ProtoBuf writer and reader. Each Write emits one field header
 * per member, followed by the value or by a length-delimited sub-item that the matching Write
 * overload fills in. Each Read loops over incoming headers, dispatches on the field number, and
 * assigns into an instance that it creates the first time it is needed. The field numbers (1 to 8
 * and 256 for the custom-data module, 1 and 256 to 261 for emission) form the wire contract, so
 * Write and Read must stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


/// <summary>
/// Has to be used to serialize and deserialize all reflection based data, available at runtime
/// </summary>
public sealed partial class RTSLTypeModel : TypeModel {
	/// <summary>
	/// Serializes the persistent custom-data module as fields 1 to 8 plus 256. Nested gradients and
	/// curves are handed to the Write overloads for those types, each inside its own
	/// length-delimited sub-item.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted, because a derived type's extra members would be
		// silently dropped; any subtype makes TypeModel throw before anything is written.
		if (instance.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule), instance.GetType()); }
		global::UnityEngine.ParticleSystemCustomDataMode prop = instance.m_mode1;
		// A mode whose numeric value is zero is not written at all, so on reading, m_mode1 keeps
		// whatever the target instance already held, which is zero for a fresh instance.
		if (prop != (global::UnityEngine.ParticleSystemCustomDataMode)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int) prop, dest);
		}
		global::UnityEngine.ParticleSystemCustomDataMode prop1 = instance.m_mode2;
		if (prop1 != (global::UnityEngine.ParticleSystemCustomDataMode)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int) prop1, dest);
		}
		// Unlike the scalar fields, both colour gradients are written unconditionally, even when
		// they hold default values.
		global::UnityEngine.ParticleSystem.MinMaxGradient tmp = instance.m_color1;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		// StartSubItem reserves a length-prefixed block, and the token must be passed to
		// EndSubItem after the nested Write, which closes the block; skipping that call leaves the
		// stream malformed.
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		Write(tmp, dest);
		ProtoWriter.EndSubItem(token, dest);
		global::UnityEngine.ParticleSystem.MinMaxGradient tmp1 = instance.m_color2;
		ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		token = ProtoWriter.StartSubItem(null, dest);
		Write(tmp1, dest);
		ProtoWriter.EndSubItem(token, dest);
		// The component counts follow the zero-skipping rule. For example, a count of 0 emits
		// nothing, while 3 emits header 5 and then the varint 3.
		int prop2 = instance.m_vectorComponentCount1;
		if (prop2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prop2, dest);
		}
		int prop3 = instance.m_vectorComponentCount2;
		if (prop3 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prop3, dest);
		}
		global::UnityEngine.ParticleSystem.MinMaxCurve[] tmp2 = instance.m_vectors1;
		// A null array emits nothing, and so does an empty one because the loop body never runs;
		// the reader cannot tell the two apart.
		if (tmp2 != null)
		{
			foreach(var item in tmp2)
			{
				// Each curve gets its own header 7, so the list goes on the wire as a repeated,
				// unpacked field; Read relies on these headers appearing back to back.
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::UnityEngine.ParticleSystem.MinMaxCurve[] tmp3 = instance.m_vectors2;
		if (tmp3 != null)
		{
			foreach(var item in tmp3)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// The enabled flag uses field 256 and is written only when true; false is left implicit.
		bool prop4 = instance.enabled;
		if (prop4)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(prop4, dest);
		}
	}
	/// <summary>
	/// Rebuilds or merges into the persistent custom-data module. A null instance is replaced by a
	/// new object once any field, or none, has been read. The returned reference must be used by
	/// the caller, since it may differ from the argument.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current sub-item or stream, which ends
		// the loop; field numbers are always positive otherwise.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// Lazy creation registers the new object with the reader through NoteObject,
					// so that the object it tracks is the one that receives the values.
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystemCustomDataMode num17 = (global::UnityEngine.ParticleSystemCustomDataMode)source.ReadInt32();
					instance.m_mode1 = num17;
					break;
				case 2:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystemCustomDataMode num16 = (global::UnityEngine.ParticleSystemCustomDataMode)source.ReadInt32();
					instance.m_mode2 = num16;
					break;
				case 3:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					// The current gradient is passed in as a seed, so the nested Read can merge
					// into the existing value instead of starting from a default.
					global::UnityEngine.ParticleSystem.MinMaxGradient value = instance.m_color1;
					SubItemToken token = ProtoReader.StartSubItem(source);
					var tmp = Read(value, source);
					ProtoReader.EndSubItem(token, source);
					// The result is assigned back explicitly because Read returns the merged value
					// rather than updating the field in place.
					instance.m_color1 = tmp;
					break;
				case 4:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystem.MinMaxGradient value1 = instance.m_color2;
					token = ProtoReader.StartSubItem(source);
					var tmp1 = Read(value1, source);
					ProtoReader.EndSubItem(token, source);
					instance.m_color2 = tmp1;
					break;
				case 5:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					int num13 = source.ReadInt32();
					instance.m_vectorComponentCount1 = num13;
					break;
				case 6:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					int num12 = source.ReadInt32();
					instance.m_vectorComponentCount2 = num12;
					break;
				case 7:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					// Repeated curves are first collected into a temporary list and then appended
					// after any elements the instance already holds.
					global::UnityEngine.ParticleSystem.MinMaxCurve[] fieldOld = instance.m_vectors1;
					List<global::UnityEngine.ParticleSystem.MinMaxCurve> fieldNew1 = new List<global::UnityEngine.ParticleSystem.MinMaxCurve>();
					var fieldNumber1 = source.FieldNumber;
					do
					{
						List<global::UnityEngine.ParticleSystem.MinMaxCurve> obj = fieldNew1;
						// Each element starts from a default curve, so list items do not carry
						// over state from the existing array.
						global::UnityEngine.ParticleSystem.MinMaxCurve value2 = default(global::UnityEngine.ParticleSystem.MinMaxCurve);
						token = ProtoReader.StartSubItem(source);
						var tmp3 = Read(value2, source);
						ProtoReader.EndSubItem(token, source);
						obj.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber1));
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array1 = fieldOld;
					int newSize;
					if (array1 == null)
					{
						newSize = 0;
					} else {
						newSize = array1.Length;
					}
					// fieldNumber1 is no longer needed as a field number here and is reused to
					// hold the old array length, which becomes the offset for the new elements.
					fieldNumber1 = newSize;
					// Worked example: an existing array of 2 curves plus 3 read from the stream
					// gives a new array of 5, with the old curves at indexes 0–1 and the new ones
					// at 2–4.
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array2 = new global::UnityEngine.ParticleSystem.MinMaxCurve[newSize + fieldNew1.Count];
					if (fieldNumber1 != 0)
					{
						fieldOld.CopyTo(array2, 0);
					}
					fieldNew1.CopyTo(array2, fieldNumber1);
					// array2 was just allocated, so this branch always runs and the field is
					// replaced by the combined array.
					if (array2 != null) 
					{
						instance.m_vectors1 = array2;
					}
					break;
				case 8:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					// Same merge-and-append scheme as field 7, applied to the second curve array.
					global::UnityEngine.ParticleSystem.MinMaxCurve[] fieldOld1 = instance.m_vectors2;
					List<global::UnityEngine.ParticleSystem.MinMaxCurve> fieldNew = new List<global::UnityEngine.ParticleSystem.MinMaxCurve>();
					var fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::UnityEngine.ParticleSystem.MinMaxCurve> obj1 = fieldNew;
						global::UnityEngine.ParticleSystem.MinMaxCurve value3 = default(global::UnityEngine.ParticleSystem.MinMaxCurve);
						token = ProtoReader.StartSubItem(source);
						var tmp5 = Read(value3, source);
						ProtoReader.EndSubItem(token, source);
						obj1.Add(tmp5);
					} while (source.TryReadFieldHeader(fieldNumber2));
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array5 = fieldOld1;
					int newSize1;
					if (array5 == null)
					{
						newSize1 = 0;
					} else {
						newSize1 = array5.Length;
					}
					// Again the field-number variable is reused as the old length and copy offset;
					// for a null old array it is 0 and the old-array copy is skipped.
					fieldNumber2 = newSize1;
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array6 = new global::UnityEngine.ParticleSystem.MinMaxCurve[newSize1 + fieldNew.Count];
					if (fieldNumber2 != 0)
					{
						fieldOld1.CopyTo(array6, 0);
					}
					fieldNew.CopyTo(array6, fieldNumber2);
					if (array6 != null) 
					{
						instance.m_vectors2 = array6;
					}
					break;
				case 256:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					bool enabled = source.ReadBoolean();
					instance.enabled = enabled;
					break;
				// Unknown field numbers are skipped rather than rejected, so data carrying extra
				// fields still loads; the instance is created first anyway.
				default:
					if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					source.SkipField();
					break;
			}
		}
		// With an empty sub-item the loop never runs, so the method returns a fresh instance with
		// default values instead of null.
		if(instance==null) { ProtoReader.NoteObject(instance = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
		return instance;
	}
	/// <summary>
	/// Writes the engine's custom-data module by converting it to the persistent type and then
	/// emitting exactly the same field layout as the overload above; any change to one must be
	/// mirrored in the other.
	/// </summary>
	private static void Write(global::UnityEngine.ParticleSystem.CustomDataModule instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The cast converts the engine value to the persistent representation, so all reads below
		// come from the converted object, not the original.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule instance1 = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)instance;
		// The type check runs on the converted object and only rejects anything other than the
		// exact persistent type.
		if (instance1.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule), instance1.GetType()); }
		global::UnityEngine.ParticleSystemCustomDataMode prop = instance1.m_mode1;
		if (prop != (global::UnityEngine.ParticleSystemCustomDataMode)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int) prop, dest);
		}
		global::UnityEngine.ParticleSystemCustomDataMode prop1 = instance1.m_mode2;
		if (prop1 != (global::UnityEngine.ParticleSystemCustomDataMode)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int) prop1, dest);
		}
		global::UnityEngine.ParticleSystem.MinMaxGradient tmp = instance1.m_color1;
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(null, dest);
		Write(tmp, dest);
		ProtoWriter.EndSubItem(token, dest);
		global::UnityEngine.ParticleSystem.MinMaxGradient tmp1 = instance1.m_color2;
		ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		token = ProtoWriter.StartSubItem(null, dest);
		Write(tmp1, dest);
		ProtoWriter.EndSubItem(token, dest);
		int prop2 = instance1.m_vectorComponentCount1;
		if (prop2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prop2, dest);
		}
		int prop3 = instance1.m_vectorComponentCount2;
		if (prop3 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prop3, dest);
		}
		global::UnityEngine.ParticleSystem.MinMaxCurve[] tmp2 = instance1.m_vectors1;
		if (tmp2 != null)
		{
			foreach(var item in tmp2)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::UnityEngine.ParticleSystem.MinMaxCurve[] tmp3 = instance1.m_vectors2;
		if (tmp3 != null)
		{
			foreach(var item in tmp3)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		bool prop4 = instance1.enabled;
		if (prop4)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(prop4, dest);
		}
	}
	/// <summary>
	/// Reads the same layout into the engine's custom-data module. The incoming value is converted
	/// to the persistent type so that existing values can be merged, and the result is converted
	/// back at the end.
	/// </summary>
	private static global::UnityEngine.ParticleSystem.CustomDataModule Read(global::UnityEngine.ParticleSystem.CustomDataModule instance, global::ProtoBuf.ProtoReader source)
	{
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule obj = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)instance;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// The lazy-creation guard is repeated in every case, so whichever field
					// arrives first triggers creation and later cases find obj already set.
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystemCustomDataMode num17 = (global::UnityEngine.ParticleSystemCustomDataMode)source.ReadInt32();
					obj.m_mode1 = num17;
					break;
				case 2:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystemCustomDataMode num16 = (global::UnityEngine.ParticleSystemCustomDataMode)source.ReadInt32();
					obj.m_mode2 = num16;
					break;
				case 3:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystem.MinMaxGradient value = obj.m_color1;
					SubItemToken token = ProtoReader.StartSubItem(source);
					var tmp = Read(value, source);
					ProtoReader.EndSubItem(token, source);
					obj.m_color1 = tmp;
					break;
				case 4:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystem.MinMaxGradient value1 = obj.m_color2;
					token = ProtoReader.StartSubItem(source);
					var tmp1 = Read(value1, source);
					ProtoReader.EndSubItem(token, source);
					obj.m_color2 = tmp1;
					break;
				case 5:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					int num13 = source.ReadInt32();
					obj.m_vectorComponentCount1 = num13;
					break;
				case 6:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					int num12 = source.ReadInt32();
					obj.m_vectorComponentCount2 = num12;
					break;
				case 7:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystem.MinMaxCurve[] fieldOld = obj.m_vectors1;
					List<global::UnityEngine.ParticleSystem.MinMaxCurve> fieldNew1 = new List<global::UnityEngine.ParticleSystem.MinMaxCurve>();
					// Repeated field 7 handling matches the other Read: the run is collected, then
					// appended after the converted object's existing curves.
					var fieldNumber1 = source.FieldNumber;
					do
					{
						List<global::UnityEngine.ParticleSystem.MinMaxCurve> obj1 = fieldNew1;
						global::UnityEngine.ParticleSystem.MinMaxCurve value2 = default(global::UnityEngine.ParticleSystem.MinMaxCurve);
						token = ProtoReader.StartSubItem(source);
						var tmp3 = Read(value2, source);
						ProtoReader.EndSubItem(token, source);
						obj1.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber1));
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array1 = fieldOld;
					int newSize;
					if (array1 == null)
					{
						newSize = 0;
					} else {
						newSize = array1.Length;
					}
					fieldNumber1 = newSize;
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array2 = new global::UnityEngine.ParticleSystem.MinMaxCurve[newSize + fieldNew1.Count];
					if (fieldNumber1 != 0)
					{
						fieldOld.CopyTo(array2, 0);
					}
					fieldNew1.CopyTo(array2, fieldNumber1);
					if (array2 != null) 
					{
						obj.m_vectors1 = array2;
					}
					break;
				case 8:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					global::UnityEngine.ParticleSystem.MinMaxCurve[] fieldOld1 = obj.m_vectors2;
					List<global::UnityEngine.ParticleSystem.MinMaxCurve> fieldNew = new List<global::UnityEngine.ParticleSystem.MinMaxCurve>();
					// Field 8 follows the same pattern; the length reuse of fieldNumber2 sets the
					// offset at which the new curves are copied.
					var fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::UnityEngine.ParticleSystem.MinMaxCurve> obj1 = fieldNew;
						global::UnityEngine.ParticleSystem.MinMaxCurve value3 = default(global::UnityEngine.ParticleSystem.MinMaxCurve);
						token = ProtoReader.StartSubItem(source);
						var tmp5 = Read(value3, source);
						ProtoReader.EndSubItem(token, source);
						obj1.Add(tmp5);
					} while (source.TryReadFieldHeader(fieldNumber2));
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array5 = fieldOld1;
					int newSize1;
					if (array5 == null)
					{
						newSize1 = 0;
					} else {
						newSize1 = array5.Length;
					}
					fieldNumber2 = newSize1;
					global::UnityEngine.ParticleSystem.MinMaxCurve[] array6 = new global::UnityEngine.ParticleSystem.MinMaxCurve[newSize1 + fieldNew.Count];
					if (fieldNumber2 != 0)
					{
						fieldOld1.CopyTo(array6, 0);
					}
					fieldNew.CopyTo(array6, fieldNumber2);
					if (array6 != null) 
					{
						obj.m_vectors2 = array6;
					}
					break;
				case 256:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					bool enabled = source.ReadBoolean();
					obj.enabled = enabled;
					break;
				default:
					if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
					source.SkipField();
					break;
			}
		}
		// An input without any fields still yields a new persistent object, which is then
		// converted.
		if(obj==null) { ProtoReader.NoteObject(obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule(), source); }
		// The conversion back to the engine type gives the caller the merged result; the argument
		// itself is only reassigned locally.
		instance = (global::UnityEngine.ParticleSystem.CustomDataModule)obj;
		return instance;
	}
	/// <summary>
	/// Serializes the persistent emission module. The bursts array uses field 1, and the remaining
	/// members use fields 256 to 261, under the same exact-type and default-skipping rules as the
	/// custom-data writer.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule), instance.GetType()); }
		global::UnityEngine.ParticleSystem.Burst[] tmp = instance.m_bursts;
		if (tmp != null)
		{
			// Bursts are written as a repeated, unpacked field, one header and sub-item per
			// element; a null or empty array writes nothing.
			foreach(var item in tmp)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		bool prop = instance.enabled;
		if (prop)
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(prop, dest);
		}
		// The rate curves are nullable objects, so a null curve is omitted entirely rather than
		// written as an empty sub-item.
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve value = instance.rateOverTime;
		if(value != null)
		{
			ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
			// Here the curve object itself is passed to StartSubItem, whereas the gradient and
			// array sub-items above pass null.
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Multipliers are written as 4-byte Fixed32 singles and skipped when exactly 0F; for
		// example, 10F emits header 258 followed by 4 bytes.
		float prop1 = instance.rateOverTimeMultiplier;
		if (prop1 != 0F)
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(prop1, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve value1 = instance.rateOverDistance;
		if(value1 != null)
		{
			ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value1, dest);
			Write(value1, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		float prop2 = instance.rateOverDistanceMultiplier;
		if (prop2 != 0F)
		{
			ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(prop2, dest);
		}
		// The burst count is written separately from the bursts array under field 261, and only
		// when it is non-zero.
		int prop3 = instance.burstCount;
		if (prop3 != 0)
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prop3, dest);
		}
	}
}
