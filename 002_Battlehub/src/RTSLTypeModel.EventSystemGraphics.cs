/*
 * Reads and writes protobuf data for saved copies of a particle force field, an event system, and
 * the UI graphic types (graphic, maskable graphic and image), each field under a fixed field
 * number. Each Write emits only values that differ from a default (false, zero, null or a chosen
 * enum member), so a missing field on read leaves the member as the target object already holds
 * it. Subtype data is nested. A base Write checks the runtime type and, for a known subtype, first
 * writes a length-delimited sub-item under field 1025, 1026 or 1027, which holds that subtype's
 * fields and then the base's own fields. The matching Read turns its target into that subtype when
 * it meets the field. Every Read creates its object lazily, registers it with NoteObject, and
 * returns a new instance even when the message is empty.
 */
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Fills obj, or a new instance when obj is null, from fields 256 to 273 until the current
	/// message or sub-item ends. Scalar fields overwrite the member. Nested fields are read through
	/// the matching Read overload with the member's current value as the target.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero or less at the end of the message or enclosing sub-item,
		// which ends the loop. Each case ends with continue, so only unmatched field numbers reach
		// the skip code after the switch.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 256:
			{
				// The same lazy creation appears in every case. The instance is created and passed
				// to NoteObject before its first value is read, so all fields of one message land
				// on a single registered object.
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// The cast accepts any 32-bit integer, so a number that is not a defined
				// ParticleSystemForceFieldShape member is stored unchanged.
				global::UnityEngine.ParticleSystemForceFieldShape shape = (global::UnityEngine.ParticleSystemForceFieldShape)reader.ReadInt32();
				obj.shape = shape;
				continue;
			}
			case 257:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// Floats 257 to 260 are each read as a single-precision value and assigned
				// directly.
				float startRange = reader.ReadSingle();
				obj.startRange = startRange;
				continue;
			}
			case 258:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				float endRange = reader.ReadSingle();
				obj.endRange = endRange;
				continue;
			}
			case 259:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				float length = reader.ReadSingle();
				obj.length = length;
				continue;
			}
			case 260:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				float gravityFocus = reader.ReadSingle();
				obj.gravityFocus = gravityFocus;
				continue;
			}
			case 261:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// The current member value is handed to the PersistentVector2 overload as its
				// target. StartSubItem and EndSubItem limit that read to the sub-item's bytes, so
				// its field numbers cannot be mistaken for this message's fields.
				global::UnityEngine.Battlehub.SL2.PersistentVector2 rotationRandomness = obj.rotationRandomness;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentVector2 obj2 = Read(rotationRandomness, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The member is replaced only by a non-null result. A null return keeps the
				// previous value.
				if (obj2 != null)
				{
					obj.rotationRandomness = obj2;
				}
				continue;
			}
			case 262:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				bool multiplyDragByParticleSize = reader.ReadBoolean();
				obj.multiplyDragByParticleSize = multiplyDragByParticleSize;
				continue;
			}
			case 263:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				bool multiplyDragByParticleVelocity = reader.ReadBoolean();
				obj.multiplyDragByParticleVelocity = multiplyDragByParticleVelocity;
				continue;
			}
			case 264:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// Read as a 64-bit integer and stored as is, with no lookup.
				long vectorField = reader.ReadInt64();
				obj.vectorField = vectorField;
				continue;
			}
			case 265:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// Fields 265 to 273 all use this pattern. Each reads one nested curve member in
				// its own sub-item, with the member's current value passed as the target.
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve directionX = obj.directionX;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj4 = Read(directionX, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (obj4 != null)
				{
					obj.directionX = obj4;
				}
				continue;
			}
			case 266:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve directionY = obj.directionY;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj6 = Read(directionY, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (obj6 != null)
				{
					obj.directionY = obj6;
				}
				continue;
			}
			case 267:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve directionZ = obj.directionZ;
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj8 = Read(directionZ, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
				if (obj8 != null)
				{
					obj.directionZ = obj8;
				}
				continue;
			}
			case 268:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve gravity = obj.gravity;
				global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj10 = Read(gravity, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
				if (obj10 != null)
				{
					obj.gravity = obj10;
				}
				continue;
			}
			case 269:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve rotationSpeed = obj.rotationSpeed;
				global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj12 = Read(rotationSpeed, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token6, reader);
				if (obj12 != null)
				{
					obj.rotationSpeed = obj12;
				}
				continue;
			}
			case 270:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve rotationAttraction = obj.rotationAttraction;
				global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj14 = Read(rotationAttraction, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token7, reader);
				if (obj14 != null)
				{
					obj.rotationAttraction = obj14;
				}
				continue;
			}
			case 271:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve drag = obj.drag;
				global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj16 = Read(drag, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token8, reader);
				if (obj16 != null)
				{
					obj.drag = obj16;
				}
				continue;
			}
			case 272:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve vectorFieldSpeed = obj.vectorFieldSpeed;
				global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj18 = Read(vectorFieldSpeed, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token9, reader);
				if (obj18 != null)
				{
					obj.vectorFieldSpeed = obj18;
				}
				continue;
			}
			case 273:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve vectorFieldAttraction = obj.vectorFieldAttraction;
				global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj20 = Read(vectorFieldAttraction, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token10, reader);
				if (obj20 != null)
				{
					obj.vectorFieldAttraction = obj20;
				}
				continue;
			}
			}
			// An unknown field number still causes an instance to be created, so the result is
			// never null. SkipField then advances past the value according to its wire type.
			if (obj == null)
			{
				obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			reader.SkipField();
		}
		// Reached when the message had no fields at all. For example, an empty sub-item still
		// yields a new default PersistentParticleSystemForceField.
		if (obj == null)
		{
			obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the two event-system settings. There are no subtype branches, so only this exact type
	/// is accepted.
	/// </summary>
	private static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem obj, global::ProtoBuf.ProtoWriter writer)
	{
		// A derived runtime type makes ThrowUnexpectedSubtype raise an error instead of writing a
		// partial message.
		if (((object)obj).GetType() != typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem), ((object)obj).GetType());
		}
		bool sendNavigationEvents = obj.sendNavigationEvents;
		// Only true is written. false is left out and the reader keeps its existing value.
		if (sendNavigationEvents)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(sendNavigationEvents, writer);
		}
		int pixelDragThreshold = obj.pixelDragThreshold;
		// A threshold of 0 is omitted. A threshold of 5 writes header 260 as a varint, followed by
		// 5.
		if (pixelDragThreshold != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(pixelDragThreshold, writer);
		}
	}
	/// <summary>
	/// Mirrors the event-system Write: field 259 sets sendNavigationEvents, 260 sets
	/// pixelDragThreshold, and any other field is skipped. A missing field leaves the member
	/// unchanged.
	/// </summary>
	private static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 259:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				bool sendNavigationEvents = reader.ReadBoolean();
				obj.sendNavigationEvents = sendNavigationEvents;
				continue;
			}
			case 260:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				int pixelDragThreshold = reader.ReadInt32();
				obj.pixelDragThreshold = pixelDragThreshold;
				continue;
			}
			}
			if (obj == null)
			{
				obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			// Unknown fields are skipped after the lazy creation above, so a message with only
			// unknown fields still returns an instance.
			reader.SkipField();
		}
		// An empty message still yields a new PersistentEventSystem.
		if (obj == null)
		{
			obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a graphic, nesting maskable-graphic data first when the runtime type derives from
	/// PersistentMaskableGraphic. For a PersistentImage, the output is field 1027 containing field
	/// 1025 with the image fields, then fields 256/257, followed by this type's fields 259 to 261.
	/// </summary>
	private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic obj, global::ProtoBuf.ProtoWriter writer)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic persistentMaskableGraphic = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic;
		// The subtype sub-item comes before the base fields. That way the reader meets it first
		// and switches to the subtype before any base value is assigned.
		if (obj is global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1027, global::ProtoBuf.WireType.String, writer);
			// The subtype's Write runs inside a length-delimited sub-item, which EndSubItem closes
			// by recording its length.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write(persistentMaskableGraphic, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			// Any type that is neither PersistentGraphic itself nor a PersistentMaskableGraphic is
			// rejected here.
			if (((object)obj).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic), ((object)obj).GetType());
			}
		}
		// A null color writes nothing. Otherwise the color goes into its own sub-item under field
		// 259 through the PersistentColor overload.
		global::Battlehub.RTSL.PersistentColor color = obj.color;
		if (color != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(color, writer);
			Write(color, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		bool raycastTarget = obj.raycastTarget;
		if (raycastTarget)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(raycastTarget, writer);
		}
		// Written as a 64-bit varint only when nonzero.
		long material = obj.material;
		if (material != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(material, writer);
		}
	}
	/// <summary>
	/// Reads a graphic and becomes a PersistentMaskableGraphic, or a deeper subtype, when field
	/// 1027 appears. Because the writer puts 1027 first, the base fields 259 to 261 that follow are
	/// assigned to the subtype instance returned for it.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic Read(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Unknown fields are skipped here after lazy creation. Cases end with break, which
			// goes back to the loop header.
			default:
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
				break;
			case 259:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// The existing color is the target of the nested read, and only a non-null result
				// replaces it.
				global::Battlehub.RTSL.PersistentColor color = obj.color;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Battlehub.RTSL.PersistentColor obj2 = Read(color, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (obj2 != null)
				{
					obj.color = obj2;
				}
				break;
			}
			case 260:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				bool raycastTarget = reader.ReadBoolean();
				obj.raycastTarget = raycastTarget;
				break;
			}
			case 261:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				long material = reader.ReadInt64();
				obj.material = material;
				break;
			}
			// Field 1027 holds the maskable-graphic part of a subtype instance.
			case 1027:
			{
				// This runs only if a plain graphic was already built from earlier fields. A new
				// PersistentMaskableGraphic is registered, and Merge moves the data read so far
				// into it, so those values are not lost when the instance is replaced.
				if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic))
				{
					global::ProtoBuf.ProtoReader protoReader = reader;
					global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic oldValue = obj;
					global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic persistentMaskableGraphic = new global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(persistentMaskableGraphic, reader);
					obj = (global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic)global::ProtoBuf.ProtoReader.Merge(protoReader, oldValue, persistentMaskableGraphic);
				}
				// obj is now null or a PersistentMaskableGraphic. A null target makes the nested
				// Read create the subtype itself.
				global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj4 = (global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)(object)obj;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj5 = Read(obj4, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				// The subtype instance replaces obj, so any later fields in this loop are set on
				// it.
				obj = obj5;
				break;
			}
			}
		}
		// An empty message yields a plain PersistentGraphic.
		if (obj == null)
		{
			obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a maskable graphic, first nesting image data under 1025 or text data under 1026 when
	/// the runtime type is one of those. Its own fields 256 and 257 follow. For a PersistentImage,
	/// the sequence is field 1025 with the image fields, then onCullStateChanged, then maskable.
	/// </summary>
	private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj, global::ProtoBuf.ProtoWriter writer)
	{
		global::UnityEngine.UI.Battlehub.SL2.PersistentImage persistentImage = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentImage;
		// PersistentImage is tested before PersistentText. A type that derives from both paths is
		// not possible in C#, so at most one branch writes.
		if (obj is global::UnityEngine.UI.Battlehub.SL2.PersistentImage)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write(persistentImage, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			global::UnityEngine.UI.Battlehub.SL2.PersistentText persistentText = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentText;
			// Text data is nested under field 1026 in the same way as image data.
			if (obj is global::UnityEngine.UI.Battlehub.SL2.PersistentText)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1026, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				Write(persistentText, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
			else
			{
				// Reached only when the object is neither an image nor a text. Any other derived
				// type throws.
				if (((object)obj).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic), ((object)obj).GetType());
				}
			}
		}
		// A null event is omitted. Otherwise it is written in a sub-item under field 256.
		global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent onCullStateChanged = obj.onCullStateChanged;
		if (onCullStateChanged != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(onCullStateChanged, writer);
			// The cast selects the Write overload for the base event type, so only the base
			// event's fields are written.
			Write((global::Battlehub.RTSL.PersistentUnityEventBase)onCullStateChanged, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		bool maskable = obj.maskable;
		if (maskable)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(maskable, writer);
		}
	}
	/// <summary>
	/// Reads a maskable graphic. Field 1025 turns it into a PersistentImage and 1026 into a
	/// PersistentText, and fields 256 and 257 are then set on whichever instance obj holds.
	/// </summary>
	private static global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic Read(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.SkipField();
				break;
			case 256:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent onCullStateChanged = obj.onCullStateChanged;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// The nested event is read through the base-type overload, and the result is cast
				// back to the nested event type. If that overload returns some other type, the
				// cast throws InvalidCastException.
				global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent obj2 = (global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)(object)Read((global::Battlehub.RTSL.PersistentUnityEventBase)onCullStateChanged, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (obj2 != null)
				{
					obj.onCullStateChanged = obj2;
				}
				break;
			}
			case 257:
			{
				if (obj == null)
				{
					obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				bool maskable = reader.ReadBoolean();
				obj.maskable = maskable;
				break;
			}
			// Image data comes first in the stream, so obj is usually still null here, and the
			// cast below passes null to the image Read.
			case 1025:
			{
				// If a maskable graphic or a text was already built, a new PersistentImage takes
				// its place. Merge moves the values read so far into it.
				if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentImage))
				{
					global::ProtoBuf.ProtoReader protoReader = reader;
					global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic oldValue = obj;
					global::UnityEngine.UI.Battlehub.SL2.PersistentImage persistentImage = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
					global::ProtoBuf.ProtoReader.NoteObject(persistentImage, reader);
					obj = (global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)global::ProtoBuf.ProtoReader.Merge(protoReader, oldValue, persistentImage);
				}
				global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj4 = (global::UnityEngine.UI.Battlehub.SL2.PersistentImage)(object)obj;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj5 = Read(obj4, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				obj = obj5;
				break;
			}
			// Same upgrade pattern as field 1025, but targeting PersistentText.
			case 1026:
			{
				if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentText))
				{
					global::ProtoBuf.ProtoReader protoReader2 = reader;
					global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic oldValue2 = obj;
					global::UnityEngine.UI.Battlehub.SL2.PersistentText persistentText = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
					global::ProtoBuf.ProtoReader.NoteObject(persistentText, reader);
					obj = (global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)global::ProtoBuf.ProtoReader.Merge(protoReader2, oldValue2, persistentText);
				}
				global::UnityEngine.UI.Battlehub.SL2.PersistentText obj6 = (global::UnityEngine.UI.Battlehub.SL2.PersistentText)(object)obj;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::UnityEngine.UI.Battlehub.SL2.PersistentText obj7 = Read(obj6, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				// The text instance replaces obj, so the following fields 256 and 257 are set on
				// it.
				obj = obj7;
				break;
			}
			}
		}
		// An empty message yields a plain PersistentMaskableGraphic.
		if (obj == null)
		{
			obj = new global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the image-specific fields 263 to 275 of an exact PersistentImage, each only when it
	/// differs from its default. Field numbers 272 and 274 are not written.
	/// </summary>
	private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj, global::ProtoBuf.ProtoWriter writer)
	{
		// There are no further subtype branches, so any type derived from PersistentImage throws
		// here.
		if (((object)obj).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentImage))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentImage), ((object)obj).GetType());
		}
		long sprite = obj.sprite;
		if (sprite != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(sprite, writer);
		}
		long overrideSprite = obj.overrideSprite;
		if (overrideSprite != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(overrideSprite, writer);
		}
		// Simple is treated as the default and omitted. Any other member is written as its integer
		// value.
		global::UnityEngine.UI.Image.Type type = obj.type;
		if (type != global::UnityEngine.UI.Image.Type.Simple)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)type, writer);
		}
		bool preserveAspect = obj.preserveAspect;
		if (preserveAspect)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(preserveAspect, writer);
		}
		bool fillCenter = obj.fillCenter;
		if (fillCenter)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(fillCenter, writer);
		}
		// Horizontal is the omitted default for fillMethod.
		global::UnityEngine.UI.Image.FillMethod fillMethod = obj.fillMethod;
		if (fillMethod != global::UnityEngine.UI.Image.FillMethod.Horizontal)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)fillMethod, writer);
		}
		// Only an exact 0 is omitted. For example, 0.5 is written, while 0 leaves the reader's
		// current value unchanged.
		float fillAmount = obj.fillAmount;
		if (fillAmount != 0f)
		{
			// Floats use the Fixed32 wire type, which is four bytes regardless of value.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(fillAmount, writer);
		}
		bool fillClockwise = obj.fillClockwise;
		if (fillClockwise)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(fillClockwise, writer);
		}
		// A fillOrigin of 0 is omitted. A value of 2 writes header 271 as a varint, followed by 2.
		int fillOrigin = obj.fillOrigin;
		if (fillOrigin != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(271, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(fillOrigin, writer);
		}
		float alphaHitTestMinimumThreshold = obj.alphaHitTestMinimumThreshold;
		if (alphaHitTestMinimumThreshold != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(273, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(alphaHitTestMinimumThreshold, writer);
		}
		bool useSpriteMesh = obj.useSpriteMesh;
		if (useSpriteMesh)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(275, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(useSpriteMesh, writer);
		}
	}
}
