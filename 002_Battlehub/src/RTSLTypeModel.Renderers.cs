/*
 * Serializes and deserializes renderer persistence objects with protobuf-net's low-level
 * ProtoReader and ProtoWriter, as part of the RTSLTypeModel type model. The PersistentRenderer
 * reader walks field headers until the message ends and fills the base renderer properties. When
 * it meets a field numbered 1025 to 1028, it switches the target to the matching renderer subtype
 * and hands the nested message to that subtype's own Read overload. Each subtype's Write emits
 * only non-default values under field numbers starting at 256, and the mesh and skinned-mesh
 * readers restore them, leaving absent fields at whatever value the target already holds. Readers
 * create their target lazily and register it with NoteObject, and every nested message is
 * bracketed by a StartSubItem/EndSubItem pair that must stay matched.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSL;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.Rendering;
using Object = UnityEngine.Object;
public sealed partial class RTSLTypeModel: ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one PersistentRenderer message into obj, or into a new instance when obj is null, and
    /// returns the instance that now holds the data. If a field from 1025 to 1028 appears, that
    /// instance may be a different object of a renderer subtype, so callers must use the return
    /// value rather than the argument. Fields missing from the stream leave existing values
    /// untouched, so passing a populated object merges the stream into it.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentRenderer Read(global::UnityEngine.Battlehub.SL2.PersistentRenderer obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Each
        // case must consume exactly its own field's payload, or the next header read starts in the
        // middle of a value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // Base renderer fields are 261 to 277 and 281. Every other number, including 278
                // to 280, falls through to the default case.
                case 261: {
                    // The target is created only when the first field arrives. NoteObject
                    // registers the new instance with the reader, which protobuf-net uses for its
                    // object-reference tracking. The same pattern repeats in every case below.
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    bool val = source.ReadBoolean();
                    obj.enabled = val;
                    break;
                }
                case 262: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Enums travel as their Int32 value and are cast back with no range check. An
                    // unknown number becomes an enum value with no named member rather than an
                    // error.
                    global::UnityEngine.Rendering.ShadowCastingMode val = (ShadowCastingMode)source.ReadInt32();
                    obj.shadowCastingMode = val;
                    break;
                }
                case 263: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    bool val = source.ReadBoolean();
                    obj.receiveShadows = val;
                    break;
                }
                case 264: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    global::UnityEngine.MotionVectorGenerationMode val = (MotionVectorGenerationMode)source.ReadInt32();
                    obj.motionVectorGenerationMode = val;
                    break;
                }
                case 265: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    global::UnityEngine.Rendering.LightProbeUsage val = (LightProbeUsage)source.ReadInt32();
                    obj.lightProbeUsage = val;
                    break;
                }
                case 266: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    global::UnityEngine.Rendering.ReflectionProbeUsage val = (ReflectionProbeUsage)source.ReadInt32();
                    obj.reflectionProbeUsage = val;
                    break;
                }
                case 267: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // renderingLayerMask is a uint and is read with ReadUInt32, so values above
                    // int.MaxValue keep their bits instead of turning negative.
                    uint val = source.ReadUInt32();
                    obj.renderingLayerMask = val;
                    break;
                }
                case 268: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    global::System.String val = source.ReadString();
                    // The name is assigned only when the read string is non-null; otherwise
                    // sortingLayerName keeps whatever value obj already had.
                    if ((object)val != null) {
                        obj.sortingLayerName = val;
                    }
                    break;
                }
                case 269: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int val = source.ReadInt32();
                    obj.sortingLayerID = val;
                    break;
                }
                case 270: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int val = source.ReadInt32();
                    obj.sortingOrder = val;
                    break;
                }
                case 271: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    bool val = source.ReadBoolean();
                    obj.allowOcclusionWhenDynamic = val;
                    break;
                }
                case 272: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    long val = source.ReadInt64();
                    obj.lightProbeProxyVolumeOverride = val;
                    break;
                }
                case 273: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    long val = source.ReadInt64();
                    obj.probeAnchor = val;
                    break;
                }
                case 274: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int val = source.ReadInt32();
                    obj.lightmapIndex = val;
                    break;
                }
                case 275: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    int val = source.ReadInt32();
                    obj.realtimeLightmapIndex = val;
                    break;
                }
                case 276: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The vector already on obj is handed to the nested reader, and the result
                    // replaces it only when non-null. StartSubItem returns a token that limits
                    // reading to the sub-message's length. EndSubItem must get that same token to
                    // check the sub-message was fully consumed and to restore the outer limit.
                    global::Battlehub.RTSL.PersistentVector4 oldVal = obj.lightmapScaleOffset;
                    var token = ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSL.PersistentVector4 newVal = RTSLTypeModel.Read(oldVal, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)newVal != null) {
                        obj.lightmapScaleOffset = newVal;
                    }
                    break;
                }
                case 277: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The realtime lightmap vector follows the same read-into-existing-value
                    // pattern as field 276.
                    global::Battlehub.RTSL.PersistentVector4 oldVal = obj.realtimeLightmapScaleOffset;
                    var token = ProtoReader.StartSubItem(source);
                    global::Battlehub.RTSL.PersistentVector4 newVal = RTSLTypeModel.Read(oldVal, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)newVal != null) {
                        obj.realtimeLightmapScaleOffset = newVal;
                    }
                    break;
                }
                case 281: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Repeated Int64 ids may arrive packed, as one length-delimited block with
                    // WireType.String, or unpacked, with one header per value. Both forms are
                    // collected into list before being turned into an array.
                    global::System.Int64[] oldVal = obj.sharedMaterials;
                    global::System.Int64[] newVal;
                    var list = new System.Collections.Generic.List<System.Int64>();
                    if (source.WireType == WireType.String) {
                        var tmp2 = ProtoReader.StartSubItem(source);
                        // HasSubValue returns false once the packed block's declared length is
                        // used up, so the loop reads exactly the values inside the block.
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            list.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(tmp2, source);
                    }else {
                        // The first value's header has already been consumed by the outer loop.
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number, and otherwise leaves it for the outer loop to read.
                        int field = source.FieldNumber;
                        do {
                            list.Add(source.ReadInt64());
                        } while (source.TryReadFieldHeader(field));
                    }
                    // Incoming values are appended after any existing ones, so reading this field
                    // again concatenates rather than replaces. For example, an existing array of 2
                    // ids plus 3 incoming values gives oldLen 2 and a 5-element array, with the
                    // old ids at indexes 0 and 1 and the new ones at 2 to 4.
                    int oldLen = oldVal == null ? 0 : oldVal.Length;
                    newVal = new global::System.Int64[oldLen + list.Count];
                    if (oldLen != 0) oldVal.CopyTo(newVal, 0);
                    list.CopyTo(newVal, oldLen);
                    if (newVal != null) {
                        obj.sharedMaterials = newVal;
                    }
                    break;
                }
                case 1025: {
                    // If obj already exists but is not a PersistentMeshRenderer, a mesh renderer
                    // is created and Merge copies the data read so far into it, so base fields
                    // seen before this field are kept. If obj is null, the cast below yields null
                    // and the mesh reader creates the instance itself. For example, when field
                    // 1025 comes before any base field, the mesh reader builds the
                    // PersistentMeshRenderer and a later field 261 then sets enabled on that
                    // instance.
                    if ((object)obj != null && !(obj is global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer)) {
                        global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer created = new global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoBuf.ProtoReader.Merge(source, obj, created);
                    }
                    var tmp = ProtoReader.StartSubItem(source);
                    // The cast holds because obj is now null, already a PersistentMeshRenderer, or
                    // the merged replacement. The returned instance replaces obj so that later
                    // base fields land on the subtype.
                    obj = RTSLTypeModel.Read(((global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer)(obj)), source);
                    ProtoReader.EndSubItem(tmp, source);
                    break;
                }
                case 1026: {
                    // Same subtype switch as 1025, for PersistentSkinnedMeshRenderer: existing
                    // data is merged into a new skinned instance before its nested message is
                    // read.
                    if ((object)obj != null && !(obj is global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer created = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoBuf.ProtoReader.Merge(source, obj, created);
                    }
                    var tmp = ProtoReader.StartSubItem(source);
                    obj = RTSLTypeModel.Read(((global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)(obj)), source);
                    ProtoReader.EndSubItem(tmp, source);
                    break;
                }
                case 1027: {
                    // Same subtype switch for PersistentParticleSystemRenderer, keeping base
                    // fields already read through Merge.
                    if ((object)obj != null && !(obj is global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)) {
                        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer created = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoBuf.ProtoReader.Merge(source, obj, created);
                    }
                    var tmp = ProtoReader.StartSubItem(source);
                    obj = RTSLTypeModel.Read(((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)(obj)), source);
                    ProtoReader.EndSubItem(tmp, source);
                    break;
                }
                case 1028: {
                    // Same subtype switch for PersistentSpriteRenderer; its nested message goes to
                    // the sprite renderer reader.
                    if ((object)obj != null && !(obj is global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)) {
                        global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer created = new global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.Battlehub.SL2.PersistentRenderer)ProtoBuf.ProtoReader.Merge(source, obj, created);
                    }
                    var tmp = ProtoReader.StartSubItem(source);
                    obj = RTSLTypeModel.Read(((global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)(obj)), source);
                    ProtoReader.EndSubItem(tmp, source);
                    break;
                }
                default: {
                    // Field numbers not listed above are skipped with SkipField, so data this
                    // reader does not know is passed over without breaking the loop. The object is
                    // still created here, so a message holding only unknown fields still yields an
                    // instance.
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message never enters the loop body, and this block makes sure the result is
        // never null: reading zero fields returns a fresh PersistentRenderer.
        if ((object)obj == null) {
            global::UnityEngine.Battlehub.SL2.PersistentRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentRenderer();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the field declared on PersistentMeshRenderer itself, additionalVertexStreams, as
    /// field 256. obj must be non-null, since GetType is called on it straight away.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type comparison rejects derived types: an instance of any class derived from
        // PersistentMeshRenderer makes ThrowUnexpectedSubtype throw.
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer), obj.GetType());
        }
        {
            long val = obj.additionalVertexStreams;
            // Zero is treated as absent and not written. Because Read leaves a missing field at
            // the target's current value, a 0 only round-trips when the target still holds 0 at
            // read time.
            if ((val != default(global::System.Int64))) {
                // The number 256 matches what the mesh reader expects inside the sub-message that
                // the renderer reader opens for field 1025.
                ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads the nested mesh-renderer message, creating the instance when obj is null, and returns
    /// it. Field 256 is the only number recognised here; every other field is skipped.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer Read(global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 256: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    long val = source.ReadInt64();
                    obj.additionalVertexStreams = val;
                    break;
                }
                default: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // With an empty sub-message and a null obj, this still returns a new
        // PersistentMeshRenderer, so the cast and assignment in the renderer reader never receive
        // null.
        if ((object)obj == null) {
            global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the skinned mesh renderer's own fields 256 to 262, skipping each one that holds its
    /// default. It throws through ThrowUnexpectedSubtype for any runtime type other than exactly
    /// PersistentSkinnedMeshRenderer.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer), obj.GetType());
        }
        {
            global::UnityEngine.SkinQuality val = obj.quality;
            // The enum is compared with its default, the value whose underlying number is 0. If it
            // differs, it is written as its Int32 value, matching the cast on the read side.
            if (val != default(global::UnityEngine.SkinQuality)) {
                ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
                ProtoWriter.WriteInt32((System.Int32)val, dest);
            }
        }
        {
            bool val = obj.updateWhenOffscreen;
            // Booleans are written only when true, so false is encoded by absence and depends on
            // the reading target already holding false.
            if (val == true) {
                ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            long val = obj.rootBone;
            if ((val != default(global::System.Int64))) {
                ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // bones is written unpacked, with a header before every element. A null array and an
            // empty array both produce no output, so the two cannot be told apart after a round
            // trip.
            global::System.Int64[] arr = obj.bones;
            if (arr != null) {
                for (int i=0; i<arr.Length; i++) {
                    global::System.Int64 elem = arr[i];
                    ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(elem, dest);
                }
            }
        }
        {
            long val = obj.sharedMesh;
            if ((val != default(global::System.Int64))) {
                ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            bool val = obj.skinnedMotionVectors;
            if (val == true) {
                ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            // localBounds is a nested message. StartSubItem opens a length-prefixed block, the
            // PersistentBounds writer fills it, and EndSubItem with the same token closes it. A
            // null value omits field 262 entirely.
            global::UnityEngine.Battlehub.SL2.PersistentBounds val = obj.localBounds;
            if ((object)val != null) {
                ProtoWriter.WriteFieldHeader(262, WireType.String, dest);
                var tmp = ProtoWriter.StartSubItem(val, dest);
                RTSLTypeModel.Write(val, dest);
                ProtoWriter.EndSubItem(tmp, dest);
            }
        }
    }
    /// <summary>
    /// Reads the nested skinned-mesh-renderer message into obj, or into a new instance when obj is
    /// null. Fields 256 to 262 are restored, anything else is skipped, and the filled instance is
    /// returned.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer Read(global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 256: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // quality is cast back from Int32 with no range check, the reverse of the
                    // Int32 cast in the writer.
                    global::UnityEngine.SkinQuality val = (SkinQuality)source.ReadInt32();
                    obj.quality = val;
                    break;
                }
                case 257: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    bool val = source.ReadBoolean();
                    obj.updateWhenOffscreen = val;
                    break;
                }
                case 258: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    long val = source.ReadInt64();
                    obj.rootBone = val;
                    break;
                }
                case 259: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // Accepts both the packed and the unpacked form. The writer above emits the
                    // unpacked form, and both are handled by the same branches used for
                    // sharedMaterials.
                    global::System.Int64[] oldVal = obj.bones;
                    global::System.Int64[] newVal;
                    var list = new System.Collections.Generic.List<System.Int64>();
                    if (source.WireType == WireType.String) {
                        var tmp2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            list.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(tmp2, source);
                    }else {
                        int field = source.FieldNumber;
                        do {
                            list.Add(source.ReadInt64());
                        } while (source.TryReadFieldHeader(field));
                    }
                    // As with sharedMaterials, values are appended to existing bones. For example,
                    // reading the same 3-element field into an object that already has 3 bones
                    // gives 6 entries.
                    int oldLen = oldVal == null ? 0 : oldVal.Length;
                    newVal = new global::System.Int64[oldLen + list.Count];
                    if (oldLen != 0) oldVal.CopyTo(newVal, 0);
                    list.CopyTo(newVal, oldLen);
                    if (newVal != null) {
                        obj.bones = newVal;
                    }
                    break;
                }
                case 260: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    long val = source.ReadInt64();
                    obj.sharedMesh = val;
                    break;
                }
                case 261: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    bool val = source.ReadBoolean();
                    obj.skinnedMotionVectors = val;
                    break;
                }
                case 262: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    // The existing bounds object is passed to the nested reader, and its result is
                    // stored only when non-null, inside the same StartSubItem/EndSubItem bracket
                    // the writer uses for field 262.
                    global::UnityEngine.Battlehub.SL2.PersistentBounds oldVal = obj.localBounds;
                    var token = ProtoReader.StartSubItem(source);
                    global::UnityEngine.Battlehub.SL2.PersistentBounds newVal = RTSLTypeModel.Read(oldVal, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((object)newVal != null) {
                        obj.localBounds = newVal;
                    }
                    break;
                }
                default: {
                    if ((object)obj == null) {
                        global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
                        ProtoReader.NoteObject(tmp, source);
                        obj = tmp;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Guarantees a non-null skinned instance even when the sub-message held no fields.
        if ((object)obj == null) {
            global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer tmp = new global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer();
            ProtoReader.NoteObject(tmp, source);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the particle system renderer's own fields 256 to 273, each only when it differs from
    /// its default. It throws through ThrowUnexpectedSubtype for any runtime type other than
    /// exactly PersistentParticleSystemRenderer.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer), obj.GetType());
        }
        {
            long val = obj.mesh;
            if ((val != default(global::System.Int64))) {
                ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            global::UnityEngine.ParticleSystemRenderSpace val = obj.alignment;
            if (val != default(global::UnityEngine.ParticleSystemRenderSpace)) {
                ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
                ProtoWriter.WriteInt32((System.Int32)val, dest);
            }
        }
        {
            global::UnityEngine.ParticleSystemRenderMode val = obj.renderMode;
            if (val != default(global::UnityEngine.ParticleSystemRenderMode)) {
                ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
                ProtoWriter.WriteInt32((System.Int32)val, dest);
            }
        }
        {
            global::UnityEngine.ParticleSystemSortMode val = obj.sortMode;
            if (val != default(global::UnityEngine.ParticleSystemSortMode)) {
                ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
                ProtoWriter.WriteInt32((System.Int32)val, dest);
            }
        }
        {
            float val = obj.lengthScale;
            // Floats are written as Fixed32 and skipped when equal to 0. Because -0.0f compares
            // equal to 0 it is skipped too, while NaN compares unequal to everything and is always
            // written.
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.velocityScale;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.cameraVelocityScale;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // Like the other float fields, normalDirection is omitted at 0, so a reader keeps its
            // prior value for that case.
            float val = obj.normalDirection;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(263, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.sortingFudge;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.minParticleSize;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            float val = obj.maxParticleSize;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // pivot is a nested vector message under field 267, written through the
            // PersistentVector3 writer inside a StartSubItem/EndSubItem pair; a null pivot writes
            // nothing.
            global::Battlehub.RTSL.PersistentVector3 val = obj.pivot;
            if ((object)val != null) {
                ProtoWriter.WriteFieldHeader(267, WireType.String, dest);
                var tmp = ProtoWriter.StartSubItem(val, dest);
                RTSLTypeModel.Write(val, dest);
                ProtoWriter.EndSubItem(tmp, dest);
            }
        }
        {
            // maskInteraction goes out as its Int32 value only when it differs from the enum's
            // zero value.
            global::UnityEngine.SpriteMaskInteraction val = obj.maskInteraction;
            if (val != default(global::UnityEngine.SpriteMaskInteraction)) {
                ProtoWriter.WriteFieldHeader(268, WireType.Variant, dest);
                ProtoWriter.WriteInt32((System.Int32)val, dest);
            }
        }
        {
            // trailMaterial is a 64-bit value written as a varint and omitted at 0, like the other
            // long fields in this file.
            long val = obj.trailMaterial;
            if ((val != default(global::System.Int64))) {
                ProtoWriter.WriteFieldHeader(269, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        {
            // enableGPUInstancing follows the bool rule: only true is written, under field 270.
            bool val = obj.enableGPUInstancing;
            if (val == true) {
                ProtoWriter.WriteFieldHeader(270, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            float val = obj.shadowBias;
            if ((val != default(global::System.Single))) {
                ProtoWriter.WriteFieldHeader(271, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
        }
        {
            // flip uses the same nested PersistentVector3 encoding as pivot, under field 272.
            global::Battlehub.RTSL.PersistentVector3 val = obj.flip;
            if ((object)val != null) {
                ProtoWriter.WriteFieldHeader(272, WireType.String, dest);
                var tmp = ProtoWriter.StartSubItem(val, dest);
                RTSLTypeModel.Write(val, dest);
                ProtoWriter.EndSubItem(tmp, dest);
            }
        }
        {
            // allowRoll is written as field 273 only when true.
            bool val = obj.allowRoll;
            if (val == true) {
                ProtoWriter.WriteFieldHeader(273, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
    }
}
