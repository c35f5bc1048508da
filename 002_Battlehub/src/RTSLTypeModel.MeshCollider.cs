/*
 * Converts persistent wrappers for a capsule collider, a mesh collider and a camera to and from
 * protobuf-net streams, with one field number per member. The Write methods first reject any
 * runtime subtype. They then emit each member under its field number, but only when it differs
 * from its default value or, for reference types, is not null. Nested values go out through
 * StartSubItem/EndSubItem and the matching Write overload. The Read methods loop over field
 * headers, dispatch on the number, create the target object on first use and register it with
 * NoteObject, and skip numbers they don't know. Each Read must match its Write in field numbers
 * and wire types.
 */
using System;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Battlehub.SL2;
using Object = UnityEngine.Object;

public sealed partial class RTSLTypeModel : TypeModel
{
	/// <summary>
	/// Maps 256 to center, 257 to radius, 258 to height and 259 to direction, and fills the passed
	/// object or a new one if it is null.
	/// </summary>
	private static global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider Read(global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider obj, ProtoReader reader)
    {
		int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
			if (fieldNumber != 256)
            {
				if (fieldNumber != 257)
                {
					if (fieldNumber != 258)
                    {
						if (fieldNumber != 259)
                        {
							// An unknown field number is skipped rather than failing, so data
							// carrying extra fields still loads; the object is created first so it
							// is never null afterwards.
							if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
							reader.SkipField();
						}
						else
						{
							if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
							int value11 = reader.ReadInt32();
							obj.direction = value11;
						}
					}
					else
					{
						if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
						float value11 = reader.ReadSingle();
						obj.height = value11;
					}
				}
				else
				{
					if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
					float value11 = reader.ReadSingle();
					obj.radius = value11;
				}
			}
			else
			{
				// Field 256 is a nested sub-item. The current center is passed to the
				// PersistentVector3 Read overload so it can fill that instance in place. The
				// result is assigned only when it is not null, so a null result keeps the existing
				// center.
				global::Battlehub.RTSL.PersistentVector3 value12;
				if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
				global::Battlehub.RTSL.PersistentVector3 value11 = obj.center;
				// StartSubItem and EndSubItem must bracket the nested read so the reader knows
				// where the sub-message's length ends.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				value12 = Read(value11, reader);
				ProtoReader.EndSubItem(token, reader);
				if (value12 != null) obj.center = value12;
			}
		}
		// An empty message still yields a fresh, registered object, so callers never get null
		// back.
		if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentMeshCollider obj, ProtoWriter dest)
    {
		Type type = obj.GetType();
		// Only the exact PersistentMeshCollider type is accepted, because this method writes only
		// that type's members.
		if (type != typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshCollider)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshCollider), type);
		
		// Default values produce no bytes. For example, sharedMesh 0 and convex false write
		// nothing, and a reader then leaves those members at whatever the object already holds.
		long value1 = obj.sharedMesh;
		if (value1 != default(long))
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
			ProtoWriter.WriteInt64(value1, dest);
		}
		bool value2 = obj.convex;
		if (value2 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value2, dest);
		}
		global::UnityEngine.MeshColliderCookingOptions value3 = obj.cookingOptions;
		if (value3 != default(global::UnityEngine.MeshColliderCookingOptions))
		{
			// Field 258 is not used for this type; the numbers jump from 257 to 259, and Read
			// below uses the same gap.
			ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
			// The enum goes out as its underlying int, and Read casts it back.
			ProtoWriter.WriteInt32((int)value3, dest);
		}
	}
	
	private static global::UnityEngine.Battlehub.SL2.PersistentMeshCollider Read(global::UnityEngine.Battlehub.SL2.PersistentMeshCollider obj, ProtoReader reader)
    {
		int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
			if (fieldNumber != 256)
            {
				if (fieldNumber != 257)
                {
					if (fieldNumber != 259)
                    {
						if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentMeshCollider(); ProtoReader.NoteObject(obj, reader); }
						reader.SkipField();
					}
					else
					{
						if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentMeshCollider(); ProtoReader.NoteObject(obj, reader); }
						// The int is cast to the enum without a range check, so a value with no
						// named member is kept as a raw number.
						global::UnityEngine.MeshColliderCookingOptions value11 = (global::UnityEngine.MeshColliderCookingOptions)reader.ReadInt32();
						obj.cookingOptions = value11;
					}
				}
				else
				{
					if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentMeshCollider(); ProtoReader.NoteObject(obj, reader); }
					bool value11 = reader.ReadBoolean();
					obj.convex = value11;
				}
			}
			else
			{
				if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentMeshCollider(); ProtoReader.NoteObject(obj, reader); }
				long value11 = reader.ReadInt64();
				obj.sharedMesh = value11;
			}
		}
		if (obj == null) { obj = new global::UnityEngine.Battlehub.SL2.PersistentMeshCollider(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	
	/// <summary>
	/// Floats use Fixed32 (4 bytes), while ints, bools and enums use Variant. Nested persistent
	/// values use String, meaning length-delimited.
	/// </summary>
	private static void Write(global::UnityEngine.Battlehub.SL2.PersistentCamera obj, ProtoWriter dest)
    {
		Type type = obj.GetType();
		if (type != typeof(global::UnityEngine.Battlehub.SL2.PersistentCamera)) TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentCamera), type);
		
		// The check uses float equality: -0.0f equals 0 and is skipped, while NaN is not equal to
		// 0 and is written.
		float value1 = obj.nearClipPlane;
		if (value1 != default(float))
		{
			ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value1, dest);
		}
		float value2 = obj.farClipPlane;
		if (value2 != default(float))
		{
			ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value2, dest);
		}
		float value3 = obj.fieldOfView;
		if (value3 != default(float))
		{
			ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value3, dest);
		}
		global::UnityEngine.RenderingPath value4 = obj.renderingPath;
		if (value4 != default(global::UnityEngine.RenderingPath))
		{
			ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value4, dest);
		}
		bool value5 = obj.allowHDR;
		if (value5 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value5, dest);
		}
		bool value6 = obj.allowMSAA;
		if (value6 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value6, dest);
		}
		bool value7 = obj.allowDynamicResolution;
		if (value7 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value7, dest);
		}
		bool value8 = obj.forceIntoRenderTexture;
		if (value8 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value8, dest);
		}
		float value9 = obj.orthographicSize;
		if (value9 != default(float))
		{
			ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value9, dest);
		}
		bool value10 = obj.orthographic;
		if (value10 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value10, dest);
		}
		global::UnityEngine.Rendering.OpaqueSortMode value11 = obj.opaqueSortMode;
		if (value11 != default(global::UnityEngine.Rendering.OpaqueSortMode))
		{
			ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value11, dest);
		}
		global::UnityEngine.TransparencySortMode value12 = obj.transparencySortMode;
		if (value12 != default(global::UnityEngine.TransparencySortMode))
		{
			ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value12, dest);
		}
		global::Battlehub.RTSL.PersistentVector3 value13 = obj.transparencySortAxis;
		// Reference members are written only when they are not null. A null sub-object is left
		// out, not written as an empty message.
		if (value13 != null)
		{
			ProtoWriter.WriteFieldHeader(268, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value13, dest);
			Write(value13, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		float value14 = obj.depth;
		if (value14 != default(float))
		{
			ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value14, dest);
		}
		// WriteInt32 encodes a negative mask as a 10-byte varint. For example, -1 costs 10 bytes
		// plus the header, while 0 costs nothing.
		int value15 = obj.cullingMask;
		if (value15 != default(int))
		{
			ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value15, dest);
		}
		int value16 = obj.eventMask;
		if (value16 != default(int))
		{
			ProtoWriter.WriteFieldHeader(272, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value16, dest);
		}
		bool value17 = obj.layerCullSpherical;
		if (value17 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(273, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value17, dest);
		}
		global::UnityEngine.CameraType value18 = obj.cameraType;
		if (value18 != default(global::UnityEngine.CameraType))
		{
			ProtoWriter.WriteFieldHeader(274, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value18, dest);
		}
		// The array is written unpacked, with one field-275 header per element. Each header is
		// (275 << 3) | 5 = 2205, which takes a 2-byte varint, so each element costs 6 bytes. An
		// array of 32 therefore costs 192 bytes. An empty array writes nothing, the same as null.
		float[] value19 = obj.layerCullDistances;
		if (value19 != null)
		{
			for(int i = 0; i < value19.Length; i++)
			{
				ProtoWriter.WriteFieldHeader(275, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value19[i], dest);
			}
		}
		bool value20 = obj.useOcclusionCulling;
		if (value20 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(276, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value20, dest);
		}
		global::Battlehub.RTSL.PersistentColor value21 = obj.backgroundColor;
		if (value21 != null)
		{
			// The colour is handed to the PersistentColor Write overload inside its own
			// length-delimited sub-item.
			ProtoWriter.WriteFieldHeader(278, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value21, dest);
			Write(value21, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		global::UnityEngine.CameraClearFlags value22 = obj.clearFlags;
		if (value22 != default(global::UnityEngine.CameraClearFlags))
		{
			ProtoWriter.WriteFieldHeader(279, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value22, dest);
		}
		global::UnityEngine.DepthTextureMode value23 = obj.depthTextureMode;
		if (value23 != default(global::UnityEngine.DepthTextureMode))
		{
			ProtoWriter.WriteFieldHeader(280, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value23, dest);
		}
		bool value24 = obj.clearStencilAfterLightingPass;
		if (value24 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(281, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value24, dest);
		}
		bool value25 = obj.usePhysicalProperties;
		if (value25 != default(bool))
		{
			ProtoWriter.WriteFieldHeader(282, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(value25, dest);
		}
		// sensorSize and lensShift share the PersistentVector2 type but have separate field
		// numbers, 283 and 284, so a reader can tell them apart.
		global::UnityEngine.Battlehub.SL2.PersistentVector2 value26 = obj.sensorSize;
		if (value26 != null)
		{
			ProtoWriter.WriteFieldHeader(283, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value26, dest);
			Write(value26, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		global::UnityEngine.Battlehub.SL2.PersistentVector2 value27 = obj.lensShift;
		if (value27 != null)
		{
			ProtoWriter.WriteFieldHeader(284, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value27, dest);
			Write(value27, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		float value28 = obj.focalLength;
		if (value28 != default(float))
		{
			ProtoWriter.WriteFieldHeader(285, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value28, dest);
		}
		int value29 = obj.targetDisplay;
		if (value29 != default(int))
		{
			// Field numbers are not contiguous: 270, 277, 286 to 288 and 290 to 293 are unused
			// here. A reader must use exactly these numbers, or the value is skipped as unknown.
			ProtoWriter.WriteFieldHeader(289, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value29, dest);
		}
		// The scene is written as a nested sub-item through the PersistentScene Write overload,
		// and only when it is not null.
		global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene value30 = obj.scene;
		if (value30 != null)
		{
			ProtoWriter.WriteFieldHeader(294, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value30, dest);
			Write(value30, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		float value31 = obj.stereoSeparation;
		if (value31 != default(float))
		{
			ProtoWriter.WriteFieldHeader(295, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value31, dest);
		}
		float value32 = obj.stereoConvergence;
		if (value32 != default(float))
		{
			ProtoWriter.WriteFieldHeader(296, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value32, dest);
		}
		// stereoTargetEye is written as its int value under 297, the highest field number this
		// method writes.
		global::UnityEngine.StereoTargetEyeMask value33 = obj.stereoTargetEye;
		if (value33 != default(global::UnityEngine.StereoTargetEyeMask))
		{
			ProtoWriter.WriteFieldHeader(297, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)value33, dest);
		}
	}
}
