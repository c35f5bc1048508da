/*
 * Hand-written protocol buffer serialization for two particle-system rotation modules, written as
 * members of the partial RTSLTypeModel. Each Unity module struct is turned into its persistent
 * counterpart by an explicit cast, and all field writes and reads then work on that persistent
 * object; Read turns the result back into the struct the same way. Both modules share field
 * numbers 256 to 263 for enabled, x, xMultiplier, y, yMultiplier, z, zMultiplier and separateAxes,
 * and the speed module adds range at 264. Nested curves and the vector go through the class's
 * Write and Read overloads for those types, each wrapped in a length-prefixed sub-item.
 */
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Writes a rotation-by-speed module as fields 256 to 264, leaving out any field that holds its
	/// default (false, null or 0f). Read then leaves such a member at whatever value its target
	/// already had. The caller opens and closes the enclosing message; this method writes only the
	/// fields.
	/// </summary>
	private static void Write(UnityEngine.ParticleSystem.RotationBySpeedModule value, ProtoBuf.ProtoWriter writer)
	{
		// The explicit cast converts the Unity struct into the persistent class, and every later
		// field is read from the object the cast yields rather than from the struct.
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule instance = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value;
		// Only the exact persistent type passes. A subclass is rejected through
		// ThrowUnexpectedSubtype, because the fixed field list below could not carry any members a
		// subclass adds.
		if (instance.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule), instance.GetType());
		}
		bool enabled = instance.enabled;
		// A bool is written as a Variant only when true. For field 256 the tag is (256 << 3) | 0 =
		// 2048, which takes two varint bytes, followed by one byte holding 1.
		if (enabled)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(enabled, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = instance.x;
		// A null curve writes nothing. Otherwise WireType.String marks the field as
		// length-delimited, and StartSubItem/EndSubItem bracket the nested Write so the curve's
		// bytes get a length prefix. Each token must go back to EndSubItem in the reverse order of
		// opening.
		if (x != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(x, writer);
			Write(x, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float xMultiplier = instance.xMultiplier;
		// Zero multipliers are skipped. Because this is float equality, -0f is skipped as well,
		// while NaN compares unequal to 0f and is written as four little-endian Fixed32 bytes. For
		// field 258 the tag is (258 << 3) | 5 = 2069.
		if (xMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(xMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = instance.y;
		// y (259) and z (261) follow the same null-skip and sub-item pattern as x. Only the field
		// number tells the axes apart on the wire, so each number must stay paired with the same
		// member in every Read.
		if (y != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(y, writer);
			Write(y, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float yMultiplier = instance.yMultiplier;
		if (yMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(yMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = instance.z;
		if (z != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(z, writer);
			Write(z, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float zMultiplier = instance.zMultiplier;
		if (zMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(zMultiplier, writer);
		}
		bool separateAxes = instance.separateAxes;
		// separateAxes uses the same true-only Variant rule as enabled, at field 263.
		if (separateAxes)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentVector2 range = instance.range;
		// range is the one field the speed module has beyond the lifetime module. It is a
		// PersistentVector2 written through its own Write overload as sub-item 264.
		if (range != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(range, writer);
			Write(range, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
	}
	/// <summary>
	/// Reads a rotation-by-speed message into the persistent form and returns it converted back to
	/// the Unity struct. The incoming struct is cast first, so any field absent from the stream
	/// keeps the value that conversion produced.
	/// </summary>
	private static UnityEngine.ParticleSystem.RotationBySpeedModule Read(UnityEngine.ParticleSystem.RotationBySpeedModule value, ProtoBuf.ProtoReader reader)
	{
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule instance = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value;
		int fieldNumber;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop. Each pass consumes exactly one field, whether it is handled or
		// skipped.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 256:
					// Every case creates the instance lazily if it is still null and registers it
					// with NoteObject before assigning anything. This way the reader's object
					// tracking knows the object before any nested sub-item is read.
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// If a field number appears more than once in the stream, each occurrence
						// overwrites the previous one, so the last value wins.
						bool tmp = reader.ReadBoolean();
						instance.enabled = tmp;
					}
					break;
				case 257:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// The current x is passed to the nested Read, so the curve's fields are
						// merged into the existing object. The member is replaced only when that
						// Read returns non-null.
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.x;
						// StartSubItem limits the nested Read to the length-prefixed bytes. Its
						// header loop therefore stops at the sub-item boundary instead of running
						// into the outer message's next field.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.x = tmp;
					}
					break;
				case 258:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// ReadSingle consumes the four Fixed32 bytes that WriteSingle produced for
						// field 258.
						float tmp = reader.ReadSingle();
						instance.xMultiplier = tmp;
					}
					break;
				case 259:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// Same merge-then-replace handling as x, at field 259.
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.y;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.y = tmp;
					}
					break;
				case 260:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.yMultiplier = tmp;
					}
					break;
				case 261:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// Same merge-then-replace handling as x, at field 261.
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.z;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.z = tmp;
					}
					break;
				case 262:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.zMultiplier = tmp;
					}
					break;
				case 263:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						bool tmp = reader.ReadBoolean();
						instance.separateAxes = tmp;
					}
					break;
				case 264:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// range is merged into the existing PersistentVector2 the same way the
						// curves are, at field 264.
						UnityEngine.Battlehub.SL2.PersistentVector2 local = instance.range;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentVector2 tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.range = tmp;
					}
					break;
				// Field numbers not listed above are consumed with SkipField instead of failing.
				// The instance is still created first, so a message holding only unknown fields
				// still yields an object.
				default:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					reader.SkipField();
					break;
			}
		// An empty message never enters the switch. This block ensures the result is a
		// default-constructed, noted instance rather than null.
		if (instance == null)
		{
			var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule();
			ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
			instance = __newinstance;
		}
		// The persistent object is converted back to the Unity struct type by an explicit cast
		// before it is returned.
		value = (UnityEngine.ParticleSystem.RotationBySpeedModule)instance;
		return value;
	}
	/// <summary>
	/// Writes the persistent rotation-over-lifetime module directly, using the same numbering and
	/// default-skipping rules as the speed module, but only fields 256 to 263. GetType is called on
	/// value before any field is touched, so a null value throws NullReferenceException here.
	/// </summary>
	private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule), value.GetType());
		}
		bool enabled = value.enabled;
		if (enabled)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(enabled, writer);
		}
		// Curves x, y and z use sub-items 257, 259 and 261, and their multipliers use Fixed32
		// fields 258, 260 and 262, matching the speed module's layout exactly.
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = value.x;
		if (x != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(x, writer);
			Write(x, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float xMultiplier = value.xMultiplier;
		if (xMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(xMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = value.y;
		if (y != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(y, writer);
			Write(y, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float yMultiplier = value.yMultiplier;
		if (yMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(yMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = value.z;
		if (z != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(z, writer);
			Write(z, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float zMultiplier = value.zMultiplier;
		if (zMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(zMultiplier, writer);
		}
		// separateAxes at 263 is the last field of this module; nothing is written at 264.
		bool separateAxes = value.separateAxes;
		if (separateAxes)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, writer);
		}
	}
	/// <summary>
	/// Fills the value the caller supplies, merging into it: fields absent from the stream keep
	/// their current values. With a null value, the first field read, or the final check after the
	/// loop, creates a new object. Returns the filled or newly created reference.
	/// </summary>
	private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule value, ProtoBuf.ProtoReader reader)
	{
		// No cast is needed here because the persistent type is both the parameter and the result
		// type.
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule instance = value;
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 256:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						bool tmp = reader.ReadBoolean();
						instance.enabled = tmp;
					}
					break;
				case 257:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// The existing curve is merged into, and replaced only by a non-null
						// result, as in the speed module's Read.
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.x;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.x = tmp;
					}
					break;
				case 258:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.xMultiplier = tmp;
					}
					break;
				case 259:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.y;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.y = tmp;
					}
					break;
				case 260:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.yMultiplier = tmp;
					}
					break;
				case 261:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.z;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.z = tmp;
					}
					break;
				case 262:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.zMultiplier = tmp;
					}
					break;
				case 263:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						bool tmp = reader.ReadBoolean();
						instance.separateAxes = tmp;
					}
					break;
				// A range field 264 from a speed-module message would arrive here and be skipped,
				// so the two layouts can share numbers 256 to 263 without conflict.
				default:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					reader.SkipField();
					break;
			}
		// Guarantees a non-null return even when the stream held no fields and the caller passed
		// null.
		if (instance == null)
		{
			var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
			ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
			instance = __newinstance;
		}
		value = instance;
		return value;
	}
	/// <summary>
	/// Converts the Unity struct and then writes the same eight fields as the persistent overload.
	/// The writes are repeated inline rather than delegated, so any change to the field list has to
	/// be made in both places.
	/// </summary>
	private static void Write(UnityEngine.ParticleSystem.RotationOverLifetimeModule value, ProtoBuf.ProtoWriter writer)
	{
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule instance = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value;
		// The exact-type check applies to the object produced by the cast, for the same reason as
		// in the persistent overload.
		if (instance.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule), instance.GetType());
		}
		bool enabled = instance.enabled;
		if (enabled)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(enabled, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = instance.x;
		if (x != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(x, writer);
			Write(x, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float xMultiplier = instance.xMultiplier;
		if (xMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(xMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = instance.y;
		if (y != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(y, writer);
			Write(y, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float yMultiplier = instance.yMultiplier;
		if (yMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(yMultiplier, writer);
		}
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = instance.z;
		if (z != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(z, writer);
			Write(z, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		float zMultiplier = instance.zMultiplier;
		if (zMultiplier != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(zMultiplier, writer);
		}
		bool separateAxes = instance.separateAxes;
		if (separateAxes)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, writer);
		}
	}
	/// <summary>
	/// Mirrors the persistent Read: it starts from the conversion of the incoming Unity struct,
	/// merges the streamed fields 256 to 263 into it, and converts back at the end.
	/// </summary>
	private static UnityEngine.ParticleSystem.RotationOverLifetimeModule Read(UnityEngine.ParticleSystem.RotationOverLifetimeModule value, ProtoBuf.ProtoReader reader)
	{
		UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule instance = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value;
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 256:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						bool tmp = reader.ReadBoolean();
						instance.enabled = tmp;
					}
					break;
				case 257:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						// Curve handling matches the other Read methods: merge into the current
						// member, then replace it only on a non-null result.
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.x;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.x = tmp;
					}
					break;
				case 258:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.xMultiplier = tmp;
					}
					break;
				case 259:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.y;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.y = tmp;
					}
					break;
				case 260:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.yMultiplier = tmp;
					}
					break;
				case 261:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve local = instance.z;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve tmp = Read(local, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if (tmp != null)
							instance.z = tmp;
					}
					break;
				case 262:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						float tmp = reader.ReadSingle();
						instance.zMultiplier = tmp;
					}
					break;
				case 263:
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					{
						bool tmp = reader.ReadBoolean();
						instance.separateAxes = tmp;
					}
					break;
				default:
					// Unknown fields, including 264, are skipped after the instance exists, as in
					// the persistent overload.
					if (instance == null)
					{
						var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
						ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
						instance = __newinstance;
					}
					reader.SkipField();
					break;
			}
		if (instance == null)
		{
			var __newinstance = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule();
			ProtoBuf.ProtoReader.NoteObject(__newinstance, reader);
			instance = __newinstance;
		}
		// The filled persistent object is converted back to the Unity struct by an explicit cast.
		value = (UnityEngine.ParticleSystem.RotationOverLifetimeModule)instance;
		return value;
	}
}
