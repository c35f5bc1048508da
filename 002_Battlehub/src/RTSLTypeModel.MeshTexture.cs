    /*
     * Deserializes mesh records and texture records from a protobuf-net stream, and writes texture
     * records back out by their concrete subtype. Both Read methods follow the same pattern. They
     * loop over field headers until the current message ends, dispatch on the field number, create
     * the target object the first time any field needs it, and hand nested values to other Read
     * overloads wrapped in StartSubItem/EndSubItem pairs. Repeated mesh fields are appended to
     * whatever array the object already holds, so reading into an existing instance extends its
     * arrays rather than replacing them. The texture pair encodes the concrete subtype as field
     * 1025, 1026 or 1027, and Read uses that number to choose or convert the instance it fills.
     */
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Fills obj, or a new PersistentMesh when obj is null, from the fields of the current
        /// message and returns it. Fields may arrive in any order and may repeat. Scalar fields
        /// keep the last value read. Repeated fields grow by concatenation. The result is never
        /// null: every path that touches obj creates it first, and the end of the method covers an
        /// empty message.
        /// </summary>
        private static global::UnityEngine.Battlehub.SL2.PersistentMesh Read(global::UnityEngine.Battlehub.SL2.PersistentMesh obj, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which
            // ends the loop; any positive value is a field number to dispatch on.
            while ((num = source.ReadFieldHeader()) > 0) {
                // These locals are shared by all cases. tmp13 in particular is reused twice inside
                // one case: first it holds the field number for the repeat loop, then the length
                // of the existing array.
                global::UnityEngine.Vector3[] tmp3;
                global::UnityEngine.Vector3[] tmp9;
                global::System.Collections.Generic.List<global::UnityEngine.Vector3> list;
                int tmp13;
                UnityEngine.Vector3 value;
                ProtoBuf.SubItemToken token;
                // Every known field ends with continue, so only unrecognised numbers fall through
                // to the skip logic below the switch.
                switch (num) {
                    case 1:
                    {
                        // The instance is created lazily, inside whichever case runs first, so a
                        // caller-supplied obj is kept and merged into instead of replaced.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp1 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            // The fresh instance is registered with the reader before any of its
                            // fields are read, so the reader's object tracking knows about it
                            // while nested items are still being decoded.
                            ProtoBuf.ProtoReader.NoteObject(tmp1, source);
                            obj = tmp1;
                        }
                        // The array already on the object is kept so the newly read elements can
                        // be appended after it rather than discarding it.
                        tmp3 = obj.vertices;
                        list = new global::System.Collections.Generic.List<UnityEngine.Vector3>();
                        // Remembers this field's number so the do-while below consumes only
                        // further headers with the same number, i.e. the consecutive run of
                        // elements for vertices.
                        tmp13 = source.FieldNumber;
                        // A do-while is needed because the first element's header has already been
                        // consumed by the outer loop, so at least one element is always read.
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Vector3> tmp5 = list;
                            // Vector3 is a value type, so the nested Read starts from the zero
                            // vector rather than from a null seed like the reference-type elements
                            // in the other cases.
                            value = default(UnityEngine.Vector3);
                            // Each element is a length-delimited sub-message. The token returned
                            // here must be given to the matching EndSubItem, which restores the
                            // reader's position and limits for the enclosing mesh message.
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Resolves to the Vector3 overload of Read; this method only collects
                            // its results.
                            UnityEngine.Vector3 tmp8 = Read(value, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp5.Add(tmp8);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Vector3[] tmp11 = tmp3;
                        int tmp12;
                        // A null existing array counts as length 0, so the first vertices run
                        // simply becomes the whole array.
                        if ((tmp3 == null)) {
                            tmp12 = 0;
                        }
                        else {
                            tmp12 = tmp11.Length;
                        }
                        // The field number is no longer needed, so tmp13 now holds the existing
                        // length, which is also the offset where new elements start.
                        tmp13 = tmp12;
                        // Example: 3 vertices already present and 2 read now give a new array of
                        // 5. Slots 0 to 2 receive the old data and slots 3 to 4 the new data.
                        tmp9 = new global::UnityEngine.Vector3[(tmp12 + list.Count)];
                        // The copy is skipped when nothing exists, which also covers the null
                        // case, since CopyTo on a null array would throw.
                        if ((tmp13 != 0)) {
                            tmp3.CopyTo(tmp9, 0);
                        }
                        // The list always has at least one element here, because the do-while ran
                        // once, so the combined array is never shorter than the old one.
                        list.CopyTo(tmp9, tmp13);
                        tmp9 = tmp9;
                        // The array was just allocated, so vertices is replaced with the combined
                        // array every time this field appears.
                        if ((tmp9 != null)) {
                            obj.vertices = tmp9;
                        }
                        // continue returns to the header loop and bypasses SkipField, which is
                        // only for fields this method does not recognise.
                        continue;
                    }
                    case 2:
                    {
                        // subMeshCount is a single scalar. If the field appears more than once,
                        // each later value overwrites the earlier one.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp15 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp15, source);
                            obj = tmp15;
                        }
                        // The payload is decoded as a 32-bit integer; tmp13 is simply reused as
                        // scratch here.
                        tmp13 = source.ReadInt32();
                        obj.subMeshCount = tmp13;
                        continue;
                    }
                    case 3:
                    {
                        // Triangle data is stored as an array of IntArray messages, one message
                        // per element, read by the IntArray overload and appended like vertices.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp17 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp17, source);
                            obj = tmp17;
                        }
                        // Existing m_tris entries are kept. The new IntArray elements go after
                        // them in stream order.
                        global::Battlehub.RTSL.IntArray[] tmp19 = obj.m_tris;
                        global::Battlehub.RTSL.IntArray[] tmp26;
                        global::System.Collections.Generic.List<global::Battlehub.RTSL.IntArray> tmp21 = new global::System.Collections.Generic.List<global::Battlehub.RTSL.IntArray>();
                        // Field 3 repeats only while consecutive headers also say 3. A run split
                        // by other fields becomes two appends of this case.
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSL.IntArray> tmp23 = tmp21;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is read with a null seed, so no existing IntArray
                            // instance is merged into; what the overload returns is added as read.
                            global::Battlehub.RTSL.IntArray tmp25 = Read((global::Battlehub.RTSL.IntArray)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp23.Add(tmp25);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::Battlehub.RTSL.IntArray[] tmp27 = tmp19;
                        int tmp28;
                        if ((tmp19 == null)) {
                            tmp28 = 0;
                        }
                        else {
                            tmp28 = tmp27.Length;
                        }
                        tmp13 = tmp28;
                        // Example: m_tris null and 4 elements read gives a 4-slot array, filled by
                        // the list copy at offset 0 alone.
                        tmp26 = new global::Battlehub.RTSL.IntArray[(tmp28 + tmp21.Count)];
                        if ((tmp13 != 0)) {
                            tmp19.CopyTo(tmp26, 0);
                        }
                        tmp21.CopyTo(tmp26, tmp13);
                        tmp26 = tmp26;
                        if ((tmp26 != null)) {
                            obj.m_tris = tmp26;
                        }
                        continue;
                    }
                    case 4:
                    {
                        // indexFormat is a scalar enum field. The last occurrence in the stream
                        // wins.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp30 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp30, source);
                            obj = tmp30;
                        }
                        // The integer is cast directly to IndexFormat. C# enum casts do not check
                        // range, so an integer with no named member is stored unchanged.
                        global::UnityEngine.Rendering.IndexFormat tmp31 = ((global::UnityEngine.Rendering.IndexFormat)(source.ReadInt32()));
                        obj.indexFormat = tmp31;
                        continue;
                    }
                    case 257:
                    {
                        // Field numbers from 257 upward hold the optional per-vertex and skinning
                        // data. They follow the same lazy creation and append rules as the
                        // low-numbered fields.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp32 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp32, source);
                            obj = tmp32;
                        }
                        // Bone weights accumulate the same way as vertices. Any array already on
                        // obj stays at the front.
                        global::UnityEngine.Battlehub.SL2.PersistentBoneWeight[] tmp33 = obj.boneWeights;
                        global::UnityEngine.Battlehub.SL2.PersistentBoneWeight[] tmp40;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentBoneWeight> tmp35 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentBoneWeight>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentBoneWeight> tmp34 = tmp35;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each PersistentBoneWeight is a nested message read from a null seed
                            // by its own overload.
                            UnityEngine.Battlehub.SL2.PersistentBoneWeight tmp36 = Read((UnityEngine.Battlehub.SL2.PersistentBoneWeight)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp34.Add(tmp36);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentBoneWeight[] tmp38 = tmp33;
                        int tmp39;
                        if ((tmp33 == null)) {
                            tmp39 = 0;
                        }
                        else {
                            tmp39 = tmp38.Length;
                        }
                        tmp13 = tmp39;
                        // Example: 10 existing bone weights plus 10 read gives 20, with the new
                        // ones at indices 10 to 19.
                        tmp40 = new global::UnityEngine.Battlehub.SL2.PersistentBoneWeight[(tmp39 + tmp35.Count)];
                        if ((tmp13 != 0)) {
                            tmp33.CopyTo(tmp40, 0);
                        }
                        // tmp13 is the existing length at this point, so the list lands right
                        // after the old entries.
                        tmp35.CopyTo(tmp40, tmp13);
                        tmp40 = tmp40;
                        if ((tmp40 != null)) {
                            obj.boneWeights = tmp40;
                        }
                        continue;
                    }
                    case 258:
                    {
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp41 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp41, source);
                            obj = tmp41;
                        }
                        // bindposes is an array of PersistentMatrix4x4 messages, appended in
                        // stream order after any existing entries.
                        global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4[] tmp42 = obj.bindposes;
                        global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4[] tmp46;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentMatrix4x4> tmp44 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentMatrix4x4>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentMatrix4x4> tmp43 = tmp44;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each matrix element is decoded by the PersistentMatrix4x4 overload
                            // with no existing instance to merge into.
                            UnityEngine.Battlehub.SL2.PersistentMatrix4x4 tmp45 = Read((UnityEngine.Battlehub.SL2.PersistentMatrix4x4)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp43.Add(tmp45);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4[] tmp47 = tmp42;
                        int tmp48;
                        if ((tmp42 == null)) {
                            tmp48 = 0;
                        }
                        else {
                            tmp48 = tmp47.Length;
                        }
                        tmp13 = tmp48;
                        // Example: no existing bindposes and 2 read gives a 2-element array,
                        // filled only from the list.
                        tmp46 = new global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4[(tmp48 + tmp44.Count)];
                        if ((tmp13 != 0)) {
                            tmp42.CopyTo(tmp46, 0);
                        }
                        tmp44.CopyTo(tmp46, tmp13);
                        tmp46 = tmp46;
                        if ((tmp46 != null)) {
                            obj.bindposes = tmp46;
                        }
                        continue;
                    }
                    case 259:
                    {
                        // bounds is a single nested message rather than a repeated one, so there
                        // is no list and no concatenation.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp50 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp50, source);
                            obj = tmp50;
                        }
                        // The current bounds instance, possibly null, is passed into the nested
                        // Read so that a repeated bounds field merges into the same object instead
                        // of starting over.
                        global::UnityEngine.Battlehub.SL2.PersistentBounds tmp51 = obj.bounds;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The overload receives the existing value and returns the instance to
                        // keep. Its result replaces tmp51.
                        UnityEngine.Battlehub.SL2.PersistentBounds tmp52 = Read(tmp51, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        tmp51 = tmp52;
                        // The field is assigned only when the nested Read produced a non-null
                        // value, so a null result leaves obj.bounds as it was.
                        if ((tmp51 != null)) {
                            obj.bounds = tmp51;
                        }
                        continue;
                    }
                    case 260:
                    {
                        // Normals are read as PersistentVector3 messages, a reference type here,
                        // unlike the UnityEngine Vector3 struct used for vertices.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp54 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp54, source);
                            obj = tmp54;
                        }
                        // Existing normals are preserved and the newly read ones follow them.
                        global::Battlehub.RTSL.PersistentVector3[] tmp56 = obj.normals;
                        global::Battlehub.RTSL.PersistentVector3[] tmp57;
                        global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector3> tmp58 = new global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector3>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector3> tmp60 = tmp58;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each normal starts from a null seed, so every element is a separate
                            // result of the nested Read.
                            global::Battlehub.RTSL.PersistentVector3 tmp62 = Read((global::Battlehub.RTSL.PersistentVector3)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp60.Add(tmp62);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::Battlehub.RTSL.PersistentVector3[] tmp64 = tmp56;
                        int tmp65;
                        if ((tmp56 == null)) {
                            tmp65 = 0;
                        }
                        else {
                            tmp65 = tmp64.Length;
                        }
                        tmp13 = tmp65;
                        // Example: 8 existing normals plus 8 read gives 16, with the originals
                        // first.
                        tmp57 = new global::Battlehub.RTSL.PersistentVector3[(tmp65 + tmp58.Count)];
                        if ((tmp13 != 0)) {
                            tmp56.CopyTo(tmp57, 0);
                        }
                        tmp58.CopyTo(tmp57, tmp13);
                        tmp57 = tmp57;
                        if ((tmp57 != null)) {
                            obj.normals = tmp57;
                        }
                        continue;
                    }
                    case 261:
                    {
                        // Tangents use PersistentVector4 elements and the same read, then
                        // concatenate, flow.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp67 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp67, source);
                            obj = tmp67;
                        }
                        // Any tangents already on the object form the prefix of the resulting
                        // array.
                        global::Battlehub.RTSL.PersistentVector4[] tmp69 = obj.tangents;
                        global::Battlehub.RTSL.PersistentVector4[] tmp70;
                        global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4> tmp71 = new global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4> tmp73 = tmp71;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each tangent is decoded by the PersistentVector4 overload.
                            global::Battlehub.RTSL.PersistentVector4 tmp75 = Read((global::Battlehub.RTSL.PersistentVector4)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp73.Add(tmp75);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::Battlehub.RTSL.PersistentVector4[] tmp77 = tmp69;
                        int tmp78;
                        if ((tmp69 == null)) {
                            tmp78 = 0;
                        }
                        else {
                            tmp78 = tmp77.Length;
                        }
                        tmp13 = tmp78;
                        // The new array length is existing count plus the count read in this run.
                        tmp70 = new global::Battlehub.RTSL.PersistentVector4[(tmp78 + tmp71.Count)];
                        if ((tmp13 != 0)) {
                            tmp69.CopyTo(tmp70, 0);
                        }
                        tmp71.CopyTo(tmp70, tmp13);
                        tmp70 = tmp70;
                        if ((tmp70 != null)) {
                            obj.tangents = tmp70;
                        }
                        continue;
                    }
                    case 262:
                    {
                        // Fields 262 to 269 are eight texture-coordinate channels, uv through uv8.
                        // Each has PersistentVector2 elements and identical append handling,
                        // differing only in the field number and the target member.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp80 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp80, source);
                            obj = tmp80;
                        }
                        // The first UV channel. Its existing array, if any, keeps its position at
                        // the front.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp81 = obj.uv;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp85;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp83 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp82 = tmp83;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each UV element is decoded by the PersistentVector2 overload from a
                            // null seed.
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp84 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp82.Add(tmp84);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp86 = tmp81;
                        int tmp87;
                        if ((tmp81 == null)) {
                            tmp87 = 0;
                        }
                        else {
                            tmp87 = tmp86.Length;
                        }
                        tmp13 = tmp87;
                        // Example: uv holding 4 entries and a run of 4 more gives 8 entries in
                        // total.
                        tmp85 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp87 + tmp83.Count)];
                        if ((tmp13 != 0)) {
                            tmp81.CopyTo(tmp85, 0);
                        }
                        tmp83.CopyTo(tmp85, tmp13);
                        tmp85 = tmp85;
                        if ((tmp85 != null)) {
                            obj.uv = tmp85;
                        }
                        continue;
                    }
                    case 263:
                    {
                        // Second UV channel, field 263, handled exactly like uv.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp89 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp89, source);
                            obj = tmp89;
                        }
                        // uv2 is concatenated independently of uv. The counts of the two channels
                        // are not compared or checked against vertices here.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp90 = obj.uv2;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp94;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp92 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp91 = tmp92;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp93 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp91.Add(tmp93);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp95 = tmp90;
                        int tmp96;
                        if ((tmp90 == null)) {
                            tmp96 = 0;
                        }
                        else {
                            tmp96 = tmp95.Length;
                        }
                        tmp13 = tmp96;
                        tmp94 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp96 + tmp92.Count)];
                        if ((tmp13 != 0)) {
                            tmp90.CopyTo(tmp94, 0);
                        }
                        tmp92.CopyTo(tmp94, tmp13);
                        tmp94 = tmp94;
                        if ((tmp94 != null)) {
                            obj.uv2 = tmp94;
                        }
                        continue;
                    }
                    case 264:
                    {
                        // Third UV channel, field 264.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp98 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp98, source);
                            obj = tmp98;
                        }
                        // uv3 keeps its existing entries and appends the new run.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp99 = obj.uv3;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp103;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp101 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp100 = tmp101;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp102 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp100.Add(tmp102);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp104 = tmp99;
                        int tmp105;
                        if ((tmp99 == null)) {
                            tmp105 = 0;
                        }
                        else {
                            tmp105 = tmp104.Length;
                        }
                        tmp13 = tmp105;
                        tmp103 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp105 + tmp101.Count)];
                        if ((tmp13 != 0)) {
                            tmp99.CopyTo(tmp103, 0);
                        }
                        tmp101.CopyTo(tmp103, tmp13);
                        tmp103 = tmp103;
                        if ((tmp103 != null)) {
                            obj.uv3 = tmp103;
                        }
                        continue;
                    }
                    case 265:
                    {
                        // Fourth UV channel, field 265.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp107 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp107, source);
                            obj = tmp107;
                        }
                        // uv4 follows the same read-then-concatenate pattern as the other
                        // channels.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp108 = obj.uv4;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp112;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp110 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp109 = tmp110;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp111 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp109.Add(tmp111);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp113 = tmp108;
                        int tmp114;
                        if ((tmp108 == null)) {
                            tmp114 = 0;
                        }
                        else {
                            tmp114 = tmp113.Length;
                        }
                        tmp13 = tmp114;
                        tmp112 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp114 + tmp110.Count)];
                        if ((tmp13 != 0)) {
                            tmp108.CopyTo(tmp112, 0);
                        }
                        tmp110.CopyTo(tmp112, tmp13);
                        tmp112 = tmp112;
                        if ((tmp112 != null)) {
                            obj.uv4 = tmp112;
                        }
                        continue;
                    }
                    case 266:
                    {
                        // Fifth UV channel, field 266.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp116 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp116, source);
                            obj = tmp116;
                        }
                        // uv5's existing contents stay at the front of the combined array.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp117 = obj.uv5;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp121;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp119 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp118 = tmp119;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp120 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp118.Add(tmp120);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp122 = tmp117;
                        int tmp123;
                        if ((tmp117 == null)) {
                            tmp123 = 0;
                        }
                        else {
                            tmp123 = tmp122.Length;
                        }
                        tmp13 = tmp123;
                        tmp121 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp123 + tmp119.Count)];
                        if ((tmp13 != 0)) {
                            tmp117.CopyTo(tmp121, 0);
                        }
                        tmp119.CopyTo(tmp121, tmp13);
                        tmp121 = tmp121;
                        if ((tmp121 != null)) {
                            obj.uv5 = tmp121;
                        }
                        continue;
                    }
                    case 267:
                    {
                        // Sixth UV channel, field 267.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp125 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp125, source);
                            obj = tmp125;
                        }
                        // uv6 is extended rather than replaced when the field appears again.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp126 = obj.uv6;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp130;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp128 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp127 = tmp128;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp129 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp127.Add(tmp129);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp131 = tmp126;
                        int tmp132;
                        if ((tmp126 == null)) {
                            tmp132 = 0;
                        }
                        else {
                            tmp132 = tmp131.Length;
                        }
                        tmp13 = tmp132;
                        tmp130 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp132 + tmp128.Count)];
                        if ((tmp13 != 0)) {
                            tmp126.CopyTo(tmp130, 0);
                        }
                        tmp128.CopyTo(tmp130, tmp13);
                        tmp130 = tmp130;
                        if ((tmp130 != null)) {
                            obj.uv6 = tmp130;
                        }
                        continue;
                    }
                    case 268:
                    {
                        // Seventh UV channel, field 268.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp134 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp134, source);
                            obj = tmp134;
                        }
                        // uv7 gets the same treatment; a null existing array contributes zero
                        // elements.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp135 = obj.uv7;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp139;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp137 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp136 = tmp137;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp138 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp136.Add(tmp138);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp140 = tmp135;
                        int tmp141;
                        if ((tmp135 == null)) {
                            tmp141 = 0;
                        }
                        else {
                            tmp141 = tmp140.Length;
                        }
                        tmp13 = tmp141;
                        tmp139 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp141 + tmp137.Count)];
                        if ((tmp13 != 0)) {
                            tmp135.CopyTo(tmp139, 0);
                        }
                        tmp137.CopyTo(tmp139, tmp13);
                        tmp139 = tmp139;
                        if ((tmp139 != null)) {
                            obj.uv7 = tmp139;
                        }
                        continue;
                    }
                    case 269:
                    {
                        // Eighth UV channel, field 269, the last of the UV set.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp143 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp143, source);
                            obj = tmp143;
                        }
                        // uv8 concatenates in the same way as uv through uv7.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp144 = obj.uv8;
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp148;
                        global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp146 = new global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<UnityEngine.Battlehub.SL2.PersistentVector2> tmp145 = tmp146;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            UnityEngine.Battlehub.SL2.PersistentVector2 tmp147 = Read((UnityEngine.Battlehub.SL2.PersistentVector2)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp145.Add(tmp147);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::UnityEngine.Battlehub.SL2.PersistentVector2[] tmp149 = tmp144;
                        int tmp150;
                        if ((tmp144 == null)) {
                            tmp150 = 0;
                        }
                        else {
                            tmp150 = tmp149.Length;
                        }
                        tmp13 = tmp150;
                        tmp148 = new global::UnityEngine.Battlehub.SL2.PersistentVector2[(tmp150 + tmp146.Count)];
                        if ((tmp13 != 0)) {
                            tmp144.CopyTo(tmp148, 0);
                        }
                        tmp146.CopyTo(tmp148, tmp13);
                        tmp148 = tmp148;
                        if ((tmp148 != null)) {
                            obj.uv8 = tmp148;
                        }
                        continue;
                    }
                    case 270:
                    {
                        // Vertex colors, field 270, are PersistentColor messages appended like the
                        // other per-vertex arrays.
                        if ((obj == null)) {
                            global::UnityEngine.Battlehub.SL2.PersistentMesh tmp152 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                            ProtoBuf.ProtoReader.NoteObject(tmp152, source);
                            obj = tmp152;
                        }
                        // Existing colors are retained ahead of the new ones.
                        global::Battlehub.RTSL.PersistentColor[] tmp154 = obj.colors;
                        global::Battlehub.RTSL.PersistentColor[] tmp155;
                        global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor> tmp156 = new global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor>();
                        tmp13 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor> tmp158 = tmp156;
                            token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each color is produced by the PersistentColor overload from a null
                            // seed.
                            global::Battlehub.RTSL.PersistentColor tmp160 = Read((global::Battlehub.RTSL.PersistentColor)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp158.Add(tmp160);
                        }
                        while (source.TryReadFieldHeader(tmp13));
                        global::Battlehub.RTSL.PersistentColor[] tmp162 = tmp154;
                        int tmp163;
                        if ((tmp154 == null)) {
                            tmp163 = 0;
                        }
                        else {
                            tmp163 = tmp162.Length;
                        }
                        tmp13 = tmp163;
                        // Example: 0 existing colors and 5 read gives a 5-element array, so the
                        // old-array copy below is skipped.
                        tmp155 = new global::Battlehub.RTSL.PersistentColor[(tmp163 + tmp156.Count)];
                        if ((tmp13 != 0)) {
                            tmp154.CopyTo(tmp155, 0);
                        }
                        tmp156.CopyTo(tmp155, tmp13);
                        tmp155 = tmp155;
                        if ((tmp155 != null)) {
                            obj.colors = tmp155;
                        }
                        continue;
                    }
                }
                // An unrecognised field still causes the mesh to be created, so a message made
                // only of unknown fields yields an empty PersistentMesh rather than null.
                if ((obj == null)) {
                    global::UnityEngine.Battlehub.SL2.PersistentMesh tmp165 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                    ProtoBuf.ProtoReader.NoteObject(tmp165, source);
                    obj = tmp165;
                }
                // SkipField consumes the payload of the unknown field according to its wire type,
                // so the next ReadFieldHeader starts at a valid header.
                source.SkipField();
            }
            // An empty message, where the loop body never ran and no obj was passed in, still
            // returns a new registered instance.
            if ((obj == null)) {
                global::UnityEngine.Battlehub.SL2.PersistentMesh tmp167 = new global::UnityEngine.Battlehub.SL2.PersistentMesh();
                ProtoBuf.ProtoReader.NoteObject(tmp167, source);
                obj = tmp167;
            }
            return obj;
        }

#pragma warning disable 1591
        /// <summary>
        /// Writes a texture by emitting only a subtype wrapper. RenderTexture goes under field
        /// 1025, Texture2D under 1026 and Texture3D under 1027, each holding the subtype's own
        /// fields as a nested message. The checks run in that order and the first matching type
        /// wins. A plain PersistentTexture writes nothing here, and any other runtime type raises
        /// an error. obj must not be null, because the final GetType call would throw
        /// NullReferenceException.
        /// </summary>
        private static void Write(UnityEngine.Battlehub.SL2.PersistentTexture obj, ProtoBuf.ProtoWriter dest) {
            // The as-cast yields null when obj is not a render texture. The is-test below decides
            // which branch runs.
            global::UnityEngine.Battlehub.SL2.PersistentRenderTexture tmp1 = (obj as global::UnityEngine.Battlehub.SL2.PersistentRenderTexture);
            ProtoBuf.SubItemToken token;
            if ((obj is global::UnityEngine.Battlehub.SL2.PersistentRenderTexture)) {
                // WireType.String marks the field as length-delimited, which is how protobuf
                // encodes a nested message. The Read counterpart uses the same number to pick the
                // subtype.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix. EndSubItem fills it in once
                // the nested fields are written, so the two calls must stay paired around the
                // nested Write.
                token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // The RenderTexture overload writes that subtype's fields inside the wrapper.
                Write(tmp1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                // Returning here keeps the later subtype tests from writing a second wrapper for
                // the same object.
                return;
            }
            global::UnityEngine.Battlehub.SL2.PersistentTexture2D tmp2 = (obj as global::UnityEngine.Battlehub.SL2.PersistentTexture2D);
            if ((obj is global::UnityEngine.Battlehub.SL2.PersistentTexture2D)) {
                // Texture2D instances reach this test only after the render-texture test has
                // failed, and are wrapped in field 1026.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1026, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // Nested fields for the 2D texture are written by its own overload.
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                return;
            }
            global::UnityEngine.Battlehub.SL2.PersistentTexture3D tmp3 = (obj as global::UnityEngine.Battlehub.SL2.PersistentTexture3D);
            if ((obj is global::UnityEngine.Battlehub.SL2.PersistentTexture3D)) {
                // The 3D subtype is wrapped in field 1027, the last of the three known wrappers.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1027, ProtoBuf.WireType.String, dest);
                token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // The Texture3D overload writes the body between the sub-item markers.
                Write(tmp3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                return;
            }
            // The exact base type passes silently with no output. Only a type derived from
            // PersistentTexture that is none of the three handled subtypes reaches the throw.
            if ((obj.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentTexture))) {
                // ThrowUnexpectedSubtype is the protobuf-net helper that raises an exception
                // naming both the expected and the actual type.
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentTexture), obj.GetType());
            }
        }

        /// <summary>
        /// Reads a texture whose concrete subtype is given by the wrapper field number, 1025 to
        /// 1027, and returns the instance that was filled. A wrapper for a different subtype than
        /// obj converts obj by merging its data into a new instance of the wrapper's subtype.
        /// Unknown fields are skipped. If nothing else created an instance, the result is a base
        /// PersistentTexture.
        /// </summary>
        private static global::UnityEngine.Battlehub.SL2.PersistentTexture Read(global::UnityEngine.Battlehub.SL2.PersistentTexture obj, ProtoBuf.ProtoReader source) {
            int num;
            // The loop runs until the end of the current message. Each wrapper field found
            // replaces obj with the nested Read's result.
            while ((num = source.ReadFieldHeader()) > 0) {
                ProtoBuf.SubItemToken token;
                // Only the three subtype wrappers are recognised here. The base type has no fields
                // of its own in this method.
                switch (num) {
                    case 1025:
                    {
                        // Conversion is needed only when an object exists and is of some other
                        // type. A null obj, or one already of the right subtype, goes straight to
                        // the nested read.
                        if (((!(obj == null)) 
                                    && (!(obj is global::UnityEngine.Battlehub.SL2.PersistentRenderTexture)))) {
                            ProtoBuf.ProtoReader tmp1 = source;
                            object tmp2 = obj;
                            // The replacement instance is registered with the reader before the
                            // merge, so the reader's object tracking refers to it.
                            global::UnityEngine.Battlehub.SL2.PersistentRenderTexture tmp3 = new global::UnityEngine.Battlehub.SL2.PersistentRenderTexture();
                            ProtoBuf.ProtoReader.NoteObject(tmp3, source);
                            // ProtoReader.Merge carries the data of the current object over into
                            // the new subtype instance. Example: obj is a PersistentTexture2D and
                            // field 1025 arrives, so a PersistentRenderTexture is created,
                            // receives the old data, and becomes obj.
                            obj = ((global::UnityEngine.Battlehub.SL2.PersistentTexture)(ProtoBuf.ProtoReader.Merge(tmp1, tmp2, tmp3)));
                        }
                        // This cast cannot fail: obj is now either null or a
                        // PersistentRenderTexture. A null passes through the cast unchanged.
                        global::UnityEngine.Battlehub.SL2.PersistentRenderTexture tmp4 = ((global::UnityEngine.Battlehub.SL2.PersistentRenderTexture)(obj));
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested message is read into tmp4, and what the overload returns
                        // becomes the new obj, whether or not it is the same instance.
                        global::UnityEngine.Battlehub.SL2.PersistentRenderTexture tmp5 = Read(tmp4, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj = tmp5;
                        continue;
                    }
                    case 1026:
                    {
                        // Same conversion rule for field 1026. Any existing non-Texture2D object
                        // is replaced by a merged PersistentTexture2D.
                        if (((!(obj == null)) 
                                    && (!(obj is global::UnityEngine.Battlehub.SL2.PersistentTexture2D)))) {
                            ProtoBuf.ProtoReader tmp7 = source;
                            object tmp8 = obj;
                            global::UnityEngine.Battlehub.SL2.PersistentTexture2D tmp9 = new global::UnityEngine.Battlehub.SL2.PersistentTexture2D();
                            ProtoBuf.ProtoReader.NoteObject(tmp9, source);
                            // After the merge, obj refers to the new Texture2D carrying the
                            // earlier object's data.
                            obj = ((global::UnityEngine.Battlehub.SL2.PersistentTexture)(ProtoBuf.ProtoReader.Merge(tmp7, tmp8, tmp9)));
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentTexture2D tmp10 = ((global::UnityEngine.Battlehub.SL2.PersistentTexture2D)(obj));
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The Texture2D overload fills the instance from the nested message.
                        global::UnityEngine.Battlehub.SL2.PersistentTexture2D tmp11 = Read(tmp10, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj = tmp11;
                        continue;
                    }
                    case 1027:
                    {
                        // Field 1027 applies the rule for PersistentTexture3D. If several wrappers
                        // appear, each later one can convert the object again, and the last one
                        // decides the final type.
                        if (((!(obj == null)) 
                                    && (!(obj is global::UnityEngine.Battlehub.SL2.PersistentTexture3D)))) {
                            ProtoBuf.ProtoReader tmp13 = source;
                            object tmp14 = obj;
                            global::UnityEngine.Battlehub.SL2.PersistentTexture3D tmp15 = new global::UnityEngine.Battlehub.SL2.PersistentTexture3D();
                            ProtoBuf.ProtoReader.NoteObject(tmp15, source);
                            // Merge moves the existing data into the freshly created Texture3D.
                            obj = ((global::UnityEngine.Battlehub.SL2.PersistentTexture)(ProtoBuf.ProtoReader.Merge(tmp13, tmp14, tmp15)));
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentTexture3D tmp16 = ((global::UnityEngine.Battlehub.SL2.PersistentTexture3D)(obj));
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The Texture3D overload reads the nested fields, and its result replaces
                        // obj.
                        global::UnityEngine.Battlehub.SL2.PersistentTexture3D tmp17 = Read(tmp16, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj = tmp17;
                        continue;
                    }
                }
                // An unknown field with no object yet creates a base PersistentTexture, so such a
                // message never yields null.
                if ((obj == null)) {
                    global::UnityEngine.Battlehub.SL2.PersistentTexture tmp19 = new global::UnityEngine.Battlehub.SL2.PersistentTexture();
                    ProtoBuf.ProtoReader.NoteObject(tmp19, source);
                    obj = tmp19;
                }
                // The unrecognised field is skipped by wire type, and reading resumes at the next
                // header.
                source.SkipField();
            }
            // A message with no fields at all, read with a null obj, produces a new, registered
            // base PersistentTexture.
            if ((obj == null)) {
                global::UnityEngine.Battlehub.SL2.PersistentTexture tmp21 = new global::UnityEngine.Battlehub.SL2.PersistentTexture();
                ProtoBuf.ProtoReader.NoteObject(tmp21, source);
                obj = tmp21;
            }
            return obj;
        }
    }
