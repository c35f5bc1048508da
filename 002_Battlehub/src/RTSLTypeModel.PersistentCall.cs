/*
 * Converts event-call records, their argument caches and the base persistent object to and from
 * protobuf-net's wire format, using one hand-written Write/Read pair per type. Each Write emits a
 * field header plus value only when the value differs from null or the type's default. Each Read
 * loops over field headers and assigns the matching member, creating the target lazily. A call
 * record nests its argument cache as a length-delimited sub-message:
 * Write(PersistentPersistentCall) calls Write(PersistentArgumentCache) between StartSubItem and
 * EndSubItem, and Read mirrors that with a nested Read. Writing a base persistent object first
 * places the fields of a recognised subtype in a sub-message under a field number of 1025 or
 * above, then writes the base fields.
 */
using Battlehub.RTSL;
using System;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public sealed partial class RTSLTypeModel : TypeModel {
	private static void Write(Battlehub.RTSL.PersistentPersistentCall obj, ProtoBuf.ProtoWriter dest) {
		// Any runtime type other than exactly PersistentPersistentCall throws, because this writer
		// has no branch for derived types' extra members.
		if(obj.GetType() != typeof(Battlehub.RTSL.PersistentPersistentCall)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentPersistentCall), obj.GetType());
		// A null argument cache omits field 1 entirely, so on reading, m_Arguments keeps whatever
		// value the target already holds.
		Battlehub.RTSL.PersistentArgumentCache tmp60 = obj.m_Arguments;
		if(tmp60 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// Wire type String marks a length-prefixed block; the token from StartSubItem must be
			// handed back to EndSubItem so the nested cache's length can be fixed up around what
			// Write(tmp60, dest) emitted.
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(tmp60, dest);
			Write(tmp60, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		UnityEngine.Events.UnityEventCallState tmp94 = obj.m_CallState;
		// A call state whose numeric value is 0 writes nothing, so reading it back gives whatever
		// a new instance holds for m_CallState rather than an explicit 0.
		if(tmp94 != default(UnityEngine.Events.UnityEventCallState)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32((Int32)tmp94, dest);
		}
		string tmp132 = obj.m_MethodName;
		if(tmp132 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp132, dest);
		}
		UnityEngine.Events.PersistentListenerMode tmp166 = obj.m_Mode;
		if(tmp166 != default(UnityEngine.Events.PersistentListenerMode)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32((Int32)tmp166, dest);
		}
		// Zero targets are skipped. Example: a target of 300 becomes header byte 0x28 ((5 << 3) |
		// 0 for a varint), then varint bytes 0xAC 0x02.
		Int64 tmp200 = obj.m_Target;
		if(tmp200 != default(Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp200, dest);
		}
		// TypeName goes out last as field 6. Field order on the wire does not matter to Read,
		// which dispatches on each header's number.
		string tmp237 = obj.TypeName;
		if(tmp237 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp237, dest);
		}
	}
	/// <summary>
	/// Pass null to get a fresh instance, or pass an existing one to merge the stream's fields into
	/// it. The loop stops when ReadFieldHeader returns 0, which happens at the end of the stream or
	/// of the enclosing sub-item.
	/// </summary>
	private static Battlehub.RTSL.PersistentPersistentCall Read(Battlehub.RTSL.PersistentPersistentCall obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
		case 1:
			// Every case creates the instance before assigning to it and registers it with the
			// reader through NoteObject, so whichever field arrives first triggers creation.
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			{
				ProtoBuf.SubItemToken tmp18 = ProtoBuf.ProtoReader.StartSubItem(source);
				// The current m_Arguments is passed in, so fields found in the sub-message update
				// the existing cache instead of replacing it; if it is null, the nested Read
				// builds a new one.
				Battlehub.RTSL.PersistentArgumentCache tmp20 = Read(obj.m_Arguments, source);
				// This closes the length-delimited region opened above, returning the reader to
				// the outer message before the next header is read.
				ProtoBuf.ProtoReader.EndSubItem(tmp18, source);
				if((object)tmp20 != null) obj.m_Arguments = tmp20;
			}
			break;
		case 2:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// The int is cast without a range check, so a number outside the enum's declared
			// members is stored as is.
			obj.m_CallState = (UnityEngine.Events.UnityEventCallState)source.ReadInt32();
			break;
		case 3:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			{
				String tmp59 = source.ReadString();
				// A string read from the wire replaces the method name; the null test keeps the
				// previous value if no string is produced.
				if((object)tmp59 != null) obj.m_MethodName = tmp59;
			}
			break;
		case 4:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.m_Mode = (UnityEngine.Events.PersistentListenerMode)source.ReadInt32();
			break;
		case 5:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// This mirrors the Int64 write, so a stream with no field 5 leaves m_Target at the
			// instance's existing value.
			obj.m_Target = source.ReadInt64();
			break;
		case 6:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			{
				String tmp90 = source.ReadString();
				if((object)tmp90 != null) obj.TypeName = tmp90;
			}
			break;
		default:
			// Unknown field numbers are skipped rather than rejected, so data carrying extra
			// fields still loads the known ones.
			if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			source.SkipField();
			break;
		}
		// With no headers at all, which is an empty message, this still returns a new registered
		// instance, so the method never returns null.
		if(obj == null) { obj = new Battlehub.RTSL.PersistentPersistentCall() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	private static void Write(Battlehub.RTSL.PersistentArgumentCache obj, ProtoBuf.ProtoWriter dest) {
		// The same exact-type rule as the call writer applies here: derived argument caches throw.
		if(obj.GetType() != typeof(Battlehub.RTSL.PersistentArgumentCache)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentArgumentCache), obj.GetType());
		Boolean tmp62 = obj.m_BoolArgument;
		// A false flag is the default and is not written; reading then leaves m_BoolArgument
		// untouched.
		if(tmp62 != default(Boolean)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(tmp62, dest);
		}
		Single tmp96 = obj.m_FloatArgument;
		// The comparison uses float equality: -0.0f equals 0 and is skipped, while NaN never
		// equals 0 and is written as four fixed bytes.
		if(tmp96 != default(Single)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(tmp96, dest);
		}
		Int32 tmp135 = obj.m_IntArgument;
		if(tmp135 != default(Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp135, dest);
		}
		string tmp168 = obj.m_StringArgument;
		if(tmp168 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp168, dest);
		}
		// The 64-bit object argument follows the same zero-skipping rule as m_Target in the call
		// record.
		Int64 tmp202 = obj.m_ObjectArgument;
		if(tmp202 != default(Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp202, dest);
		}
		string tmp239 = obj.m_ObjectArgumentAssemblyTypeName;
		if(tmp239 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp239, dest);
		}
	}
	/// <summary>
	/// This follows the same merge-or-create pattern as the call reader, with fields 1 to 6 mapping
	/// one-to-one onto the writer's fields.
	/// </summary>
	private static Battlehub.RTSL.PersistentArgumentCache Read(Battlehub.RTSL.PersistentArgumentCache obj, ProtoBuf.ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num) {
		case 1:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// Booleans arrive as varints and are read back into m_BoolArgument.
			obj.m_BoolArgument = source.ReadBoolean();
			break;
		case 2:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.m_FloatArgument = source.ReadSingle();
			break;
		case 3:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.m_IntArgument = source.ReadInt32();
			break;
		case 4:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			{
				String tmp61 = source.ReadString();
				if((object)tmp61 != null) obj.m_StringArgument = tmp61;
			}
			break;
		case 5:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// A zero written here is indistinguishable from a missing field, since the writer
			// omits zero.
			obj.m_ObjectArgument = source.ReadInt64();
			break;
		case 6:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			{
				String tmp92 = source.ReadString();
				if((object)tmp92 != null) obj.m_ObjectArgumentAssemblyTypeName = tmp92;
			}
			break;
		default:
			if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
			source.SkipField();
			break;
		}
		// An empty sub-message still yields a non-null cache, which the call reader then assigns
		// to m_Arguments.
		if(obj == null) { obj = new Battlehub.RTSL.PersistentArgumentCache() { }; ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// The `as` casts are tried in sequence and the first success wins, so a type deriving from an
	/// earlier-tested type would be written under that earlier field number. Each subtype's own
	/// fields go into a sub-message before the shared name and hideFlags.
	/// </summary>
	private static void Write(Battlehub.RTSL.PersistentObject obj, ProtoBuf.ProtoWriter dest) {
		Battlehub.RTSL.PersistentGameObject ser = obj as Battlehub.RTSL.PersistentGameObject;
		if(ser != null) {
			// Example: field 1025 with wire type 2 gives the key 8202, which is encoded as the
			// varint bytes 0x8A 0x40.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken tmp78 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			Write(ser, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp78, dest);
		}
		else {
			UnityEngine.Battlehub.SL2.PersistentMaterial ser0 = obj as UnityEngine.Battlehub.SL2.PersistentMaterial;
			if(ser0 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1028, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken tmp94 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(ser0, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp94, dest);
			}
			else {
				Battlehub.RTSL.PersistentComponent ser1 = obj as Battlehub.RTSL.PersistentComponent;
				if(ser1 != null) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1029, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken tmp110 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
					Write(ser1, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tmp110, dest);
				}
				else {
					UnityEngine.Battlehub.SL2.PersistentMesh ser2 = obj as UnityEngine.Battlehub.SL2.PersistentMesh;
					if(ser2 != null) {
						ProtoBuf.ProtoWriter.WriteFieldHeader(1030, ProtoBuf.WireType.String, dest);
						ProtoBuf.SubItemToken tmp126 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(ser2, dest);
						ProtoBuf.ProtoWriter.EndSubItem(tmp126, dest);
					}
					else {
						UnityEngine.Battlehub.SL2.PersistentTexture ser3 = obj as UnityEngine.Battlehub.SL2.PersistentTexture;
						if(ser3 != null) {
							ProtoBuf.ProtoWriter.WriteFieldHeader(1032, ProtoBuf.WireType.String, dest);
							ProtoBuf.SubItemToken tmp164 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
							Write(ser3, dest);
							ProtoBuf.ProtoWriter.EndSubItem(tmp164, dest);
						}
						else {
							UnityEngine.Battlehub.SL2.PersistentFlare ser4 = obj as UnityEngine.Battlehub.SL2.PersistentFlare;
							if(ser4 != null) {
								ProtoBuf.ProtoWriter.WriteFieldHeader(1033, ProtoBuf.WireType.String, dest);
								ProtoBuf.SubItemToken tmp180 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
								Write(ser4, dest);
								ProtoBuf.ProtoWriter.EndSubItem(tmp180, dest);
							}
							else {
								UnityEngine.Battlehub.SL2.PersistentPhysicMaterial ser5 = obj as UnityEngine.Battlehub.SL2.PersistentPhysicMaterial;
								if(ser5 != null) {
									ProtoBuf.ProtoWriter.WriteFieldHeader(1034, ProtoBuf.WireType.String, dest);
									ProtoBuf.SubItemToken tmp197 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
									Write(ser5, dest);
									ProtoBuf.ProtoWriter.EndSubItem(tmp197, dest);
								}
								else {
									UnityEngine.Battlehub.SL2.PersistentSprite ser6 = obj as UnityEngine.Battlehub.SL2.PersistentSprite;
									if(ser6 != null) {
										ProtoBuf.ProtoWriter.WriteFieldHeader(1037, ProtoBuf.WireType.String, dest);
										ProtoBuf.SubItemToken tmp213 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
										Write(ser6, dest);
										ProtoBuf.ProtoWriter.EndSubItem(tmp213, dest);
									}
									else {
										UnityEngine.Battlehub.SL2.PersistentAvatar ser7 = obj as UnityEngine.Battlehub.SL2.PersistentAvatar;
										if(ser7 != null) {
											ProtoBuf.ProtoWriter.WriteFieldHeader(1042, ProtoBuf.WireType.String, dest);
											ProtoBuf.SubItemToken tmp230 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
											Write(ser7, dest);
											ProtoBuf.ProtoWriter.EndSubItem(tmp230, dest);
										}
										else {
											UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController ser8 = obj as UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController;
											if(ser8 != null) {
												ProtoBuf.ProtoWriter.WriteFieldHeader(1043, ProtoBuf.WireType.String, dest);
												ProtoBuf.SubItemToken tmp247 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
												Write(ser8, dest);
												ProtoBuf.ProtoWriter.EndSubItem(tmp247, dest);
											}
											else {
												UnityEngine.Battlehub.SL2.PersistentFont ser9 = obj as UnityEngine.Battlehub.SL2.PersistentFont;
												if(ser9 != null) {
													ProtoBuf.ProtoWriter.WriteFieldHeader(1044, ProtoBuf.WireType.String, dest);
													ProtoBuf.SubItemToken tmp264 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
													Write(ser9, dest);
													ProtoBuf.ProtoWriter.EndSubItem(tmp264, dest);
												}
												else {
													Battlehub.RTSL.PersistentRuntimePrefab ser10 = obj as Battlehub.RTSL.PersistentRuntimePrefab;
													if(ser10 != null) {
														ProtoBuf.ProtoWriter.WriteFieldHeader(1045, ProtoBuf.WireType.String, dest);
														ProtoBuf.SubItemToken tmp281 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
														Write(ser10, dest);
														ProtoBuf.ProtoWriter.EndSubItem(tmp281, dest);
													}
													else {
														// When no listed subtype matches, only an exact
														// PersistentObject continues; any other derived type
														// throws here.
														if(obj.GetType() != typeof(Battlehub.RTSL.PersistentObject)) TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentObject), obj.GetType());
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// The base fields are written after the subtype sub-message and outside it, at the outer
		// level as fields 1 and 2.
		string tmp301 = obj.name;
		if(tmp301 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp301, dest);
		}
		Int32 tmp364 = obj.hideFlags;
		// A hideFlags value of 0 writes nothing, matching the default-skipping rule used for the
		// other numeric fields.
		if(tmp364 != default(Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp364, dest);
		}
	}
}
