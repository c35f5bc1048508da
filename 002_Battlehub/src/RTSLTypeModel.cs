/*
 * Encodes and decodes objects in protobuf format using protobuf-net, with hand-written Write/Read
 * pairs for IntArray and ProjectItem. A static table, filled once when the class is first used,
 * gives each listed type an integer. Each Read loops over field headers until the reader reports
 * the end of the message. It creates its target only when it first needs one, registers it with
 * NoteObject, skips unknown fields and never returns null. ProjectItem data that is really an
 * AssetItem travels as a nested sub-item and is handed to the AssetItem overloads of Write and
 * Read. Write and Read must agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTEditor.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
using UnityEngine.SceneManagement;
using UnityEngine.SceneManagement.Battlehub.SL2;
using UnityEngine.UI;
using UnityEngine.UI.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel
{
	public RTSLTypeModel()
	{
	}

	/// <summary>
	/// Runs once before the first use of RTSLTypeModel and fills knownTypes. Several keys share one
	/// value: AssetItem shares 93 with ProjectItem, the Persistent component and asset types share
	/// 102 with PersistentObject, the event types share 123 with PersistentUnityEventBase, and
	/// every closed PrimitiveContract&lt;T&gt; shares 198 with PrimitiveContract. So a number does
	/// not identify a single type.
	/// </summary>
	static RTSLTypeModel()
	{
		// The capacity equals the 214 Add calls below, so the dictionary never resizes while it is
		// filled. Add throws on a duplicate key, and an exception in a static constructor makes
		// every later use of the class fail with TypeInitializationException.
		knownTypes = new Dictionary<Type, int>(214);
		knownTypes.Add(typeof(AssetItem), 93);
		knownTypes.Add(typeof(PersistentGameObject), 102);
		knownTypes.Add(typeof(PersistentMaterial), 102);
		knownTypes.Add(typeof(PersistentComponent), 102);
		knownTypes.Add(typeof(PersistentMesh), 102);
		knownTypes.Add(typeof(PersistentTexture), 102);
		knownTypes.Add(typeof(PersistentFlare), 102);
		knownTypes.Add(typeof(PersistentPhysicMaterial), 102);
		knownTypes.Add(typeof(PersistentSprite), 102);
		knownTypes.Add(typeof(PersistentAvatar), 102);
		knownTypes.Add(typeof(PersistentRuntimeAnimatorController), 102);
		knownTypes.Add(typeof(PersistentFont), 102);
		knownTypes.Add(typeof(PersistentRuntimePrefab), 102);
		knownTypes.Add(typeof(PersistentRenderer), 102);
		knownTypes.Add(typeof(PersistentMeshRenderer), 102);
		knownTypes.Add(typeof(PersistentSkinnedMeshRenderer), 102);
		knownTypes.Add(typeof(PersistentParticleSystemRenderer), 102);
		knownTypes.Add(typeof(PersistentSpriteRenderer), 102);
		knownTypes.Add(typeof(PersistentMeshFilter), 102);
		knownTypes.Add(typeof(PersistentRigidbody), 102);
		knownTypes.Add(typeof(PersistentBoxCollider), 102);
		knownTypes.Add(typeof(PersistentCollider), 102);
		knownTypes.Add(typeof(PersistentSphereCollider), 102);
		knownTypes.Add(typeof(PersistentCapsuleCollider), 102);
		knownTypes.Add(typeof(PersistentMeshCollider), 102);
		knownTypes.Add(typeof(PersistentCamera), 102);
		knownTypes.Add(typeof(PersistentBehaviour), 102);
		knownTypes.Add(typeof(PersistentLight), 102);
		knownTypes.Add(typeof(PersistentAnimator), 102);
		knownTypes.Add(typeof(PersistentBaseInputModule), 102);
		knownTypes.Add(typeof(PersistentUIBehaviour), 102);
		knownTypes.Add(typeof(PersistentMonoBehaviour), 102);
		knownTypes.Add(typeof(PersistentPointerInputModule), 102);
		knownTypes.Add(typeof(PersistentBaseMeshEffect), 102);
		knownTypes.Add(typeof(PersistentShadow), 102);
		knownTypes.Add(typeof(PersistentBaseRaycaster), 102);
		knownTypes.Add(typeof(PersistentGraphicRaycaster), 102);
		knownTypes.Add(typeof(PersistentCanvas), 102);
		knownTypes.Add(typeof(PersistentSkybox), 102);
		knownTypes.Add(typeof(PersistentButton), 102);
		knownTypes.Add(typeof(PersistentSelectable), 102);
		knownTypes.Add(typeof(PersistentTransform), 102);
		knownTypes.Add(typeof(PersistentParticleSystem), 102);
		knownTypes.Add(typeof(PersistentParticleSystemForceField), 102);
		knownTypes.Add(typeof(PersistentEventSystem), 102);
		knownTypes.Add(typeof(PersistentGraphic), 102);
		knownTypes.Add(typeof(PersistentMaskableGraphic), 102);
		knownTypes.Add(typeof(PersistentImage), 102);
		knownTypes.Add(typeof(PersistentText), 102);
		knownTypes.Add(typeof(PersistentExposeToEditor), 102);
		knownTypes.Add(typeof(PersistentGameViewCamera), 102);
		knownTypes.Add(typeof(PersistentOutline), 102);
		knownTypes.Add(typeof(PersistentStandaloneInputModule), 102);
		knownTypes.Add(typeof(PersistentRectTransform), 102);
		knownTypes.Add(typeof(PersistentRenderTexture), 102);
		knownTypes.Add(typeof(PersistentTexture2D), 102);
		knownTypes.Add(typeof(PersistentTexture3D), 102);
		knownTypes.Add(typeof(PersistentRuntimeScene), 102);
		knownTypes.Add(typeof(PersistentButtonNestedButtonClickedEvent), 123);
		knownTypes.Add(typeof(PersistentUnityEvent), 123);
		knownTypes.Add(typeof(PersistentMaskableGraphicNestedCullStateChangedEvent), 123);
		knownTypes.Add(typeof(PersistentExposeToEditorUnityEvent), 123);
		knownTypes.Add(typeof(PrimitiveContract<bool[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<bool>), 198);
		knownTypes.Add(typeof(PrimitiveContract<char[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<char>), 198);
		knownTypes.Add(typeof(PrimitiveContract<byte[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<byte>), 198);
		knownTypes.Add(typeof(PrimitiveContract<short[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<short>), 198);
		knownTypes.Add(typeof(PrimitiveContract<int[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<int>), 198);
		knownTypes.Add(typeof(PrimitiveContract<long[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<long>), 198);
		knownTypes.Add(typeof(PrimitiveContract<ushort[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<ushort>), 198);
		knownTypes.Add(typeof(PrimitiveContract<uint[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<uint>), 198);
		knownTypes.Add(typeof(PrimitiveContract<ulong[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<ulong>), 198);
		knownTypes.Add(typeof(PrimitiveContract<string[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<string>), 198);
		knownTypes.Add(typeof(PrimitiveContract<float[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<float>), 198);
		knownTypes.Add(typeof(PrimitiveContract<double[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<double>), 198);
		knownTypes.Add(typeof(PrimitiveContract<decimal[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<decimal>), 198);
		knownTypes.Add(typeof(PrimitiveContract<PersistentColor[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<PersistentColor>), 198);
		knownTypes.Add(typeof(PrimitiveContract<PersistentVector4[]>), 198);
		knownTypes.Add(typeof(PrimitiveContract<PersistentVector4>), 198);
		// From here on each key gets its own number, rising by one from 92 to 213. Persistent
		// wrappers and the Unity types they mirror come in adjacent pairs, for example
		// PersistentVector2 103 and Vector2 104.
		knownTypes.Add(typeof(IntArray), 92);
		knownTypes.Add(typeof(ProjectItem), 93);
		knownTypes.Add(typeof(AssetBundleItemInfo), 94);
		knownTypes.Add(typeof(AssetBundleInfo), 95);
		knownTypes.Add(typeof(ProjectInfo), 96);
		knownTypes.Add(typeof(PrefabPart), 97);
		knownTypes.Add(typeof(Preview), 98);
		knownTypes.Add(typeof(PersistentDescriptor), 99);
		knownTypes.Add(typeof(PersistentPersistentCall), 100);
		knownTypes.Add(typeof(PersistentArgumentCache), 101);
		knownTypes.Add(typeof(PersistentObject), 102);
		knownTypes.Add(typeof(PersistentVector2), 103);
		knownTypes.Add(typeof(Vector2), 104);
		knownTypes.Add(typeof(PersistentVector3), 105);
		knownTypes.Add(typeof(Vector3), 106);
		knownTypes.Add(typeof(PersistentVector4), 107);
		knownTypes.Add(typeof(Vector4), 108);
		knownTypes.Add(typeof(PersistentColor), 109);
		knownTypes.Add(typeof(Color), 110);
		knownTypes.Add(typeof(PersistentColor32), 111);
		knownTypes.Add(typeof(Color32), 112);
		knownTypes.Add(typeof(PersistentMatrix4x4), 113);
		knownTypes.Add(typeof(Matrix4x4), 114);
		knownTypes.Add(typeof(PersistentAnimationCurve), 115);
		knownTypes.Add(typeof(AnimationCurve), 116);
		knownTypes.Add(typeof(PersistentAnimationTriggers), 117);
		knownTypes.Add(typeof(AnimationTriggers), 118);
		knownTypes.Add(typeof(PersistentBoneWeight), 119);
		knownTypes.Add(typeof(BoneWeight), 120);
		knownTypes.Add(typeof(PersistentBounds), 121);
		knownTypes.Add(typeof(Bounds), 122);
		knownTypes.Add(typeof(PersistentUnityEventBase), 123);
		knownTypes.Add(typeof(PersistentColorBlock), 124);
		knownTypes.Add(typeof(ColorBlock), 125);
		knownTypes.Add(typeof(PersistentGradient), 126);
		knownTypes.Add(typeof(Gradient), 127);
		knownTypes.Add(typeof(PersistentGradientAlphaKey), 128);
		knownTypes.Add(typeof(GradientAlphaKey), 129);
		knownTypes.Add(typeof(PersistentGradientColorKey), 130);
		knownTypes.Add(typeof(GradientColorKey), 131);
		knownTypes.Add(typeof(PersistentKeyframe), 132);
		knownTypes.Add(typeof(Keyframe), 133);
		knownTypes.Add(typeof(PersistentLayerMask), 134);
		knownTypes.Add(typeof(LayerMask), 135);
		knownTypes.Add(typeof(PersistentLightBakingOutput), 136);
		knownTypes.Add(typeof(LightBakingOutput), 137);
		knownTypes.Add(typeof(PersistentNavigation), 138);
		knownTypes.Add(typeof(Navigation), 139);
		knownTypes.Add(typeof(PersistentParticleSystemNestedCollisionModule), 140);
		knownTypes.Add(typeof(ParticleSystem.CollisionModule), 141);
		knownTypes.Add(typeof(PersistentParticleSystemNestedColorBySpeedModule), 142);
		knownTypes.Add(typeof(ParticleSystem.ColorBySpeedModule), 143);
		knownTypes.Add(typeof(PersistentParticleSystemNestedColorOverLifetimeModule), 144);
		knownTypes.Add(typeof(ParticleSystem.ColorOverLifetimeModule), 145);
		knownTypes.Add(typeof(PersistentParticleSystemNestedCustomDataModule), 146);
		knownTypes.Add(typeof(ParticleSystem.CustomDataModule), 147);
		knownTypes.Add(typeof(PersistentParticleSystemNestedEmissionModule), 148);
		knownTypes.Add(typeof(ParticleSystem.EmissionModule), 149);
		knownTypes.Add(typeof(PersistentParticleSystemNestedExternalForcesModule), 150);
		knownTypes.Add(typeof(ParticleSystem.ExternalForcesModule), 151);
		knownTypes.Add(typeof(PersistentParticleSystemNestedForceOverLifetimeModule), 152);
		knownTypes.Add(typeof(ParticleSystem.ForceOverLifetimeModule), 153);
		knownTypes.Add(typeof(PersistentParticleSystemNestedInheritVelocityModule), 154);
		knownTypes.Add(typeof(ParticleSystem.InheritVelocityModule), 155);
		knownTypes.Add(typeof(PersistentParticleSystemNestedLightsModule), 156);
		knownTypes.Add(typeof(ParticleSystem.LightsModule), 157);
		knownTypes.Add(typeof(PersistentParticleSystemNestedLimitVelocityOverLifetimeModule), 158);
		knownTypes.Add(typeof(ParticleSystem.LimitVelocityOverLifetimeModule), 159);
		knownTypes.Add(typeof(PersistentParticleSystemNestedMainModule), 160);
		knownTypes.Add(typeof(ParticleSystem.MainModule), 161);
		knownTypes.Add(typeof(PersistentParticleSystemNestedMinMaxCurve), 162);
		knownTypes.Add(typeof(ParticleSystem.MinMaxCurve), 163);
		knownTypes.Add(typeof(PersistentParticleSystemNestedMinMaxGradient), 164);
		knownTypes.Add(typeof(ParticleSystem.MinMaxGradient), 165);
		knownTypes.Add(typeof(PersistentParticleSystemNestedNoiseModule), 166);
		knownTypes.Add(typeof(ParticleSystem.NoiseModule), 167);
		knownTypes.Add(typeof(PersistentParticleSystemNestedRotationBySpeedModule), 168);
		knownTypes.Add(typeof(ParticleSystem.RotationBySpeedModule), 169);
		knownTypes.Add(typeof(PersistentParticleSystemNestedRotationOverLifetimeModule), 170);
		knownTypes.Add(typeof(ParticleSystem.RotationOverLifetimeModule), 171);
		knownTypes.Add(typeof(PersistentParticleSystemNestedShapeModule), 172);
		knownTypes.Add(typeof(ParticleSystem.ShapeModule), 173);
		knownTypes.Add(typeof(PersistentParticleSystemNestedSizeBySpeedModule), 174);
		knownTypes.Add(typeof(ParticleSystem.SizeBySpeedModule), 175);
		knownTypes.Add(typeof(PersistentParticleSystemNestedSizeOverLifetimeModule), 176);
		knownTypes.Add(typeof(ParticleSystem.SizeOverLifetimeModule), 177);
		knownTypes.Add(typeof(PersistentParticleSystemNestedSubEmittersModule), 178);
		knownTypes.Add(typeof(ParticleSystem.SubEmittersModule), 179);
		knownTypes.Add(typeof(PersistentParticleSystemNestedTextureSheetAnimationModule), 180);
		knownTypes.Add(typeof(ParticleSystem.TextureSheetAnimationModule), 181);
		knownTypes.Add(typeof(PersistentParticleSystemNestedTrailModule), 182);
		knownTypes.Add(typeof(ParticleSystem.TrailModule), 183);
		knownTypes.Add(typeof(PersistentParticleSystemNestedTriggerModule), 184);
		knownTypes.Add(typeof(ParticleSystem.TriggerModule), 185);
		knownTypes.Add(typeof(PersistentParticleSystemNestedVelocityOverLifetimeModule), 186);
		knownTypes.Add(typeof(ParticleSystem.VelocityOverLifetimeModule), 187);
		knownTypes.Add(typeof(PersistentQuaternion), 188);
		knownTypes.Add(typeof(Quaternion), 189);
		knownTypes.Add(typeof(PersistentRect), 190);
		knownTypes.Add(typeof(Rect), 191);
		knownTypes.Add(typeof(PersistentScene), 192);
		knownTypes.Add(typeof(Scene), 193);
		knownTypes.Add(typeof(PersistentSpriteState), 194);
		knownTypes.Add(typeof(SpriteState), 195);
		knownTypes.Add(typeof(PersistentParticleSystemNestedBurst), 196);
		knownTypes.Add(typeof(ParticleSystem.Burst), 197);
		knownTypes.Add(typeof(PrimitiveContract), 198);
		// Lists get separate numbers, 199 to 213, one per element type. The element types follow
		// the non-array PrimitiveContract closures above in the same order.
		knownTypes.Add(typeof(List<bool>), 199);
		knownTypes.Add(typeof(List<char>), 200);
		knownTypes.Add(typeof(List<byte>), 201);
		knownTypes.Add(typeof(List<short>), 202);
		knownTypes.Add(typeof(List<int>), 203);
		knownTypes.Add(typeof(List<long>), 204);
		knownTypes.Add(typeof(List<ushort>), 205);
		knownTypes.Add(typeof(List<uint>), 206);
		knownTypes.Add(typeof(List<ulong>), 207);
		knownTypes.Add(typeof(List<string>), 208);
		knownTypes.Add(typeof(List<float>), 209);
		knownTypes.Add(typeof(List<double>), 210);
		knownTypes.Add(typeof(List<decimal>), 211);
		knownTypes.Add(typeof(List<PersistentColor>), 212);
		knownTypes.Add(typeof(List<PersistentVector4>), 213);
	}

	/// <summary>
	/// Accepts only an exact IntArray. A subclass instance goes to ThrowUnexpectedSubtype instead
	/// of being written as its base.
	/// </summary>
	private static void Write(IntArray obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(IntArray))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(IntArray), obj.GetType());
		}
		// A null Array writes no fields at all, and so does an empty one. Both decode back to an
		// IntArray whose Array was never assigned, so null and empty are not told apart after a
		// round trip.
		int[] array = obj.Array;
		if (array != null)
		{
			// Writes unpacked: each element gets its own field-1 header and varint. For example,
			// {5, 300} becomes two header-plus-varint pairs, not one length-prefixed block.
			foreach (int item in array)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(item, writer);
			}
		}
	}

	/// <summary>
	/// Returns obj, or a new instance when obj is null. Values read are appended to any Array
	/// already present rather than replacing it.
	/// </summary>
	private static IntArray Read(IntArray obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The instance is created lazily and registered with NoteObject before its fields
				// are filled, so the reader can track it as the object now being read.
				if (obj == null)
				{
					IntArray intArray = new IntArray();
					ProtoReader.NoteObject(intArray, reader);
					obj = intArray;
				}
				int[] array = obj.Array;
				int[] value;
				List<int> list = new List<int>();
				int num;
				// WireType.String means the values arrived packed, as one length-delimited block
				// of varints read until the block is exhausted. Any other wire type means unpacked
				// entries.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// The first unpacked value's header has already been consumed.
					// TryReadFieldHeader takes the next header only if it has the same field
					// number, so a consecutive run of field-1 entries is collected in one pass and
					// then copied into a single new array.
					num = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(num));
				}
				// Merges the old array with this run: a null Array counts as length 0, so the copy
				// of old data is skipped. For example, existing {1, 2} plus list {3, 4} gives a
				// new array of length 4 holding {1, 2, 3, 4}.
				int[] array2 = array;
				int num2;
				if (array == null)
				{
					num2 = 0;
				}
				else
				{
					num2 = array2.Length;
				}
				num = num2;
				value = new int[num2 + list.Count];
				if (num != 0)
				{
					array.CopyTo(value, 0);
				}
				list.CopyTo(value, num);
				if (value != null)
				{
					obj.Array = value;
				}
			}
			else
			{
				// An unknown field still forces an instance to exist before it is skipped, so a
				// message holding only unknown fields decodes to an IntArray and not to null.
				if (obj == null)
				{
					IntArray intArray2 = new IntArray();
					ProtoReader.NoteObject(intArray2, reader);
					obj = intArray2;
				}
				reader.SkipField();
			}
		}
		// Empty input, meaning no fields at all, still yields a fresh registered IntArray.
		if (obj == null)
		{
			IntArray intArray3 = new IntArray();
			ProtoReader.NoteObject(intArray3, reader);
			obj = intArray3;
		}
		return obj;
	}

	/// <summary>
	/// An AssetItem writes its own data as a length-prefixed sub-item under field 1 through the
	/// AssetItem overload. ItemID is then written outside that sub-item, at this outer level, for
	/// both AssetItem and plain ProjectItem.
	/// </summary>
	private static void Write(ProjectItem obj, ProtoWriter writer)
	{
		AssetItem assetItem = obj as AssetItem;
		if (obj is AssetItem)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// EndSubItem with this token completes the length-prefixed block that field 1 points
			// to. Every StartSubItem must be matched by EndSubItem with the same writer.
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			RTSLTypeModel.Write(assetItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			AssetItem assetItem2 = obj as AssetItem;
			if (obj is AssetItem)
			{
				ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(null, writer);
				RTSLTypeModel.Write(assetItem2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			else
			{
				// Any type that is neither an AssetItem nor exactly ProjectItem is rejected here
				// before any ItemID is written.
				if (obj.GetType() != typeof(ProjectItem))
				{
					TypeModel.ThrowUnexpectedSubtype(typeof(ProjectItem), obj.GetType());
				}
			}
		}
		// An ItemID of 0 is omitted, so reading leaves ItemID as the instance was constructed. A
		// nonzero value such as 42 becomes a field-2 header followed by the varint 42.
		long itemID = obj.ItemID;
		if (itemID != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(itemID, writer);
		}
	}

	/// <summary>
	/// Field 1 or 1025 carries AssetItem data as a sub-item, field 2 carries ItemID, and anything
	/// else is skipped. The returned object's runtime type depends on which fields appeared.
	/// </summary>
	private static ProjectItem Read(ProjectItem obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// Reached when a plain ProjectItem already exists, for example because field 2
				// arrived before field 1. A new AssetItem is created and registered, and
				// ProtoReader.Merge moves the state read so far onto it. An ItemID of 7 read
				// earlier therefore stays on the item that is returned.
				if (obj != null && !(obj is AssetItem))
				{
					ProtoReader parentReader = reader;
					object source = obj;
					AssetItem value = new AssetItem();
					ProtoReader.NoteObject(value, reader);
					obj = (ProjectItem)ProtoReader.Merge(parentReader, source, value);
				}
				// Here obj is either null or already an AssetItem, so the cast cannot fail. With
				// the writer's order, field 1 first, obj is usually null and is passed to the
				// AssetItem overload as null.
				AssetItem assetItem = (AssetItem)obj;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				AssetItem assetItem2 = RTSLTypeModel.Read(assetItem, reader);
				ProtoReader.EndSubItem(token, reader);
				// Replacing obj with the returned AssetItem makes a later field 2 set ItemID on
				// that same object.
				obj = assetItem2;
			}
			else if (fieldNumber == 2)
			{
				// A field 2 seen before any AssetItem data creates a plain ProjectItem. A later
				// field 1 or 1025 upgrades it as described above.
				if (obj == null)
				{
					ProjectItem projectItem = new ProjectItem();
					ProtoReader.NoteObject(projectItem, reader);
					obj = projectItem;
				}
				long itemID = reader.ReadInt64();
				obj.ItemID = itemID;
			}
			else if (fieldNumber == 1025)
			{
				// Field 1025 is handled exactly like field 1, including the upgrade of a plain
				// ProjectItem through Merge.
				if (obj != null && !(obj is AssetItem))
				{
					ProtoReader parentReader2 = reader;
					object source2 = obj;
					AssetItem value2 = new AssetItem();
					ProtoReader.NoteObject(value2, reader);
					obj = (ProjectItem)ProtoReader.Merge(parentReader2, source2, value2);
				}
				AssetItem assetItem3 = (AssetItem)obj;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				AssetItem assetItem4 = RTSLTypeModel.Read(assetItem3, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = assetItem4;
			}
			else
			{
				// An unknown field still forces an instance to exist before it is skipped, so the
				// result is never null.
				if (obj == null)
				{
					ProjectItem projectItem2 = new ProjectItem();
					ProtoReader.NoteObject(projectItem2, reader);
					obj = projectItem2;
				}
				reader.SkipField();
			}
		}
		// Input with no fields at all yields a new plain ProjectItem registered with NoteObject.
		if (obj == null)
		{
			ProjectItem projectItem3 = new ProjectItem();
			ProtoReader.NoteObject(projectItem3, reader);
			obj = projectItem3;
		}
		return obj;
	}

	/// <summary>
	/// Maps each type to its integer. It is written only by the static constructor and is shared by
	/// all instances.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;
}
