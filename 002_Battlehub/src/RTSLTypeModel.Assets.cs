/*
 * Serializes persistent asset and renderer types to protocol buffer streams through protobuf-net's
 * ProtoWriter, and deserializes them through ProtoReader, as part of a TypeModel subclass. Every
 * type here except the renderer has a static Write and Read pair. Write emits numbered fields and
 * Read switches on the same numbers, so the two lists must stay in step. Read creates its target
 * lazily on the first field and again after the loop, so an empty message still yields an
 * instance. A subtype travels as a nested block under a field number from 1025 up, written before
 * the base fields; for the prefab, Read can swap the instance for the subtype through a merge.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Writes no fields at all. The only work is the type check, which passes just the exact
    /// PersistentFlare type and sends any subclass to ThrowUnexpectedSubtype, so a flare is stored
    /// as an empty message body.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentFlare obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentFlare))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentFlare), obj.GetType());
        }
    }

    /// <summary>
    /// Reads a flare by skipping every field it meets, so whatever the stream carries is discarded.
    /// It returns the instance passed in, or a new one when value is null.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentFlare Read(UnityEngine.Battlehub.SL2.PersistentFlare value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive number is a field to handle.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentFlare local = new UnityEngine.Battlehub.SL2.PersistentFlare();
                // Registers the new instance with the reader as soon as it exists, before any
                // field touches it, so the reader's object tracking can tie later references to
                // this same object.
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            // This type maps no field numbers, so each field's payload is skipped, whatever its
            // wire type.
            reader.SkipField();
        }
        // Reached when the message had no fields: ReadFieldHeader returned 0 at once, so the loop
        // never created the instance.
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentFlare local = new UnityEngine.Battlehub.SL2.PersistentFlare();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes five physic-material values under fields 256 to 260, and each is left out when it
    /// equals its type's default. For example, a material with bounciness 0.5 and everything else
    /// zero or the first enum member writes only field 256.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial), obj.GetType());
        }
        {
            float val = obj.bounciness;
            if (val != default(float)) {
                // Fixed32 stores the float as four raw bytes, which is the wire type that
                // ReadSingle in the matching Read case expects.
                ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.dynamicFriction;
            if (val != default(float)) {
                ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            float val = obj.staticFriction;
            if (val != default(float)) {
                ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(val, writer);
            }
        }
        {
            // The combine mode is written as its underlying int in varint form, and a mode equal
            // to the enum's default member is skipped like the floats.
            UnityEngine.PhysicMaterialCombine val = obj.frictionCombine;
            if (val != default(UnityEngine.PhysicMaterialCombine)) {
                ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
        {
            UnityEngine.PhysicMaterialCombine val = obj.bounceCombine;
            if (val != default(UnityEngine.PhysicMaterialCombine)) {
                ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
    }

    /// <summary>
    /// Reads fields 256 to 260 into the instance. They may come in any order. If a number repeats,
    /// the later value overwrites the earlier one, so the last occurrence wins.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentPhysicMaterial Read(UnityEngine.Battlehub.SL2.PersistentPhysicMaterial value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 256:
                    // Every case repeats this null check so that the instance is created on
                    // whichever field happens to arrive first.
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    {
                        float val = reader.ReadSingle();
                        value.bounciness = val;
                    }
                    break;
                case 257:
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    {
                        float val = reader.ReadSingle();
                        value.dynamicFriction = val;
                    }
                    break;
                case 258:
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    {
                        float val = reader.ReadSingle();
                        value.staticFriction = val;
                    }
                    break;
                case 259:
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    {
                        // The cast accepts any int read from the stream, so a number that matches
                        // no named member of the enum is stored as it is.
                        UnityEngine.PhysicMaterialCombine val = (UnityEngine.PhysicMaterialCombine)reader.ReadInt32();
                        value.frictionCombine = val;
                    }
                    break;
                case 260:
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    {
                        UnityEngine.PhysicMaterialCombine val = (UnityEngine.PhysicMaterialCombine)reader.ReadInt32();
                        value.bounceCombine = val;
                    }
                    break;
                // Other field numbers still create the instance and are then skipped. A message
                // with extra fields therefore loads, keeping only the five fields handled above.
                default:
                    if (value == null) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Reached when the message has no fields. The caller gets a fresh instance whose values
        // are whatever its constructor leaves, because absent fields assign nothing.
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentPhysicMaterial local = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Like the flare writer, this writes no fields and only rejects subclasses, so a sprite
    /// becomes an empty body.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSprite obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentSprite))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSprite), obj.GetType());
        }
    }

    /// <summary>
    /// Skips every incoming field and returns the given instance or a newly registered one, so no
    /// sprite data is taken from the stream.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSprite Read(UnityEngine.Battlehub.SL2.PersistentSprite value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentSprite local = new UnityEngine.Battlehub.SL2.PersistentSprite();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            reader.SkipField();
        }
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentSprite local = new UnityEngine.Battlehub.SL2.PersistentSprite();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Rejects anything but the exact PersistentAvatar type and writes nothing else.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentAvatar obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentAvatar))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentAvatar), obj.GetType());
        }
    }

    /// <summary>
    /// Consumes and discards all avatar fields. The instance is created on the first field or, for
    /// an empty message, after the loop.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentAvatar Read(UnityEngine.Battlehub.SL2.PersistentAvatar value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentAvatar local = new UnityEngine.Battlehub.SL2.PersistentAvatar();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            reader.SkipField();
        }
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentAvatar local = new UnityEngine.Battlehub.SL2.PersistentAvatar();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Emits no fields; the only effect is ThrowUnexpectedSubtype for a subclass of the controller
    /// type.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController), obj.GetType());
        }
    }

    /// <summary>
    /// Skips each field of the controller message, so the result is the passed-in or freshly
    /// created instance, unchanged by the stream.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController Read(UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController local = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            reader.SkipField();
        }
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController local = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes an empty font body after the exact-type check.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentFont obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentFont))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentFont), obj.GetType());
        }
    }

    /// <summary>
    /// Discards all font fields. A null value is replaced by a new instance noted with the reader.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentFont Read(UnityEngine.Battlehub.SL2.PersistentFont value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentFont local = new UnityEngine.Battlehub.SL2.PersistentFont();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            reader.SkipField();
        }
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentFont local = new UnityEngine.Battlehub.SL2.PersistentFont();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes a prefab. If the object is a PersistentRuntimeScene, the scene's own fields go first
    /// as a nested block under 1025. The prefab's repeated fields 1 to 4 then follow, taken from
    /// the same instance, so a scene carries both groups.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentRuntimePrefab obj, ProtoWriter writer) {
        Battlehub.RTSL.PersistentRuntimePrefab instance = obj;
        {
            // A scene is the only accepted subclass; any other subclass falls to the else branch
            // and is rejected.
            Battlehub.RTSL.PersistentRuntimeScene tmp = obj as Battlehub.RTSL.PersistentRuntimeScene;
            if(tmp != null) {
                ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
                // StartSubItem opens a length-prefixed block and returns the token that EndSubItem
                // needs to close it, so every start must pair with an end in the same order.
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(tmp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            else if (obj.GetType() != typeof(Battlehub.RTSL.PersistentRuntimePrefab))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentRuntimePrefab), obj.GetType());
            }
        }
        {
            Battlehub.RTSL.PersistentDescriptor[] vals = instance.Descriptors;
            if(vals != null) {
                for (int i = 0; i < vals.Length; ++i) {
                    Battlehub.RTSL.PersistentDescriptor val = vals[i];
                    // Null entries are not written, so reading back yields only the non-null
                    // items, in order. For example, {a, null, b} comes back as {a, b}.
                    if(val != null) {
                        // Each element gets its own field-1 header and nested block, which is the
                        // unpacked repeated form that the case 1 loop in Read consumes.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                        Write(val, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        {
            Battlehub.RTSL.PersistentObject[] vals = instance.Data;
            if(vals != null) {
                for (int i = 0; i < vals.Length; ++i) {
                    Battlehub.RTSL.PersistentObject val = vals[i];
                    if(val != null) {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                        Write(val, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
        }
        {
            long[] vals = instance.Identifiers;
            if(vals != null) {
                for (int i = 0; i < vals.Length; ++i) {
                    // Every element is written, zeros included, because no default check applies
                    // to array elements. For example, Identifiers {5, 0} produces two field-3
                    // entries. A null or empty array writes nothing, so the two look alike when
                    // read.
                    long val = vals[i];
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                        ProtoWriter.WriteInt64(val, writer);
                    }
                }
            }
        }
        {
            long[] vals = instance.Dependencies;
            if(vals != null) {
                for (int i = 0; i < vals.Length; ++i) {
                    long val = vals[i];
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                        ProtoWriter.WriteInt64(val, writer);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads a prefab or a scene. The returned object can be a different instance from the one
    /// passed in, because case 1025 may replace a prefab with a scene.
    /// </summary>
    private static Battlehub.RTSL.PersistentRuntimePrefab Read(Battlehub.RTSL.PersistentRuntimePrefab value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (value == null) {
                        Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    // The current array is kept so that the newly read items are appended to it
                    // rather than replacing it.
                    Battlehub.RTSL.PersistentDescriptor[] oldArr = value.Descriptors;
                    List<Battlehub.RTSL.PersistentDescriptor> arr = new List<Battlehub.RTSL.PersistentDescriptor>();
                    // The field number is kept so the do-while can consume consecutive entries
                    // with that number. TryReadFieldHeader consumes the next header only when it
                    // matches, and otherwise leaves it for the outer loop.
                    int arrField = reader.FieldNumber;
                    do {
                        Battlehub.RTSL.PersistentDescriptor item;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the descriptor Read create each item itself.
                        item = Read((Battlehub.RTSL.PersistentDescriptor)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        arr.Add(item);
                    }
                    while (reader.TryReadFieldHeader(arrField));
                    
                    // For example, if Descriptors already holds 2 items and this run reads 3,
                    // newArr has length 5, with the old items at 0 and 1 and the new ones at 2 to
                    // 4. Separate runs of field 1 therefore accumulate.
                    int oldLen = (oldArr == null) ? 0 : oldArr.Length;
                    Battlehub.RTSL.PersistentDescriptor[] newArr = new Battlehub.RTSL.PersistentDescriptor[oldLen + arr.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    arr.CopyTo(newArr, oldLen);
                    if (newArr != null) value.Descriptors = newArr;
                    break;
                }
                case 2: {
                    if (value == null) {
                        Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    Battlehub.RTSL.PersistentObject[] oldArr = value.Data;
                    List<Battlehub.RTSL.PersistentObject> arr = new List<Battlehub.RTSL.PersistentObject>();
                    int arrField = reader.FieldNumber;
                    do {
                        Battlehub.RTSL.PersistentObject item;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        item = Read((Battlehub.RTSL.PersistentObject)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        arr.Add(item);
                    }
                    while (reader.TryReadFieldHeader(arrField));
                    
                    int oldLen = (oldArr == null) ? 0 : oldArr.Length;
                    Battlehub.RTSL.PersistentObject[] newArr = new Battlehub.RTSL.PersistentObject[oldLen + arr.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    arr.CopyTo(newArr, oldLen);
                    if (newArr != null) value.Data = newArr;
                    break;
                }
                case 3: {
                    if (value == null) {
                        Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    long[] oldArr = value.Identifiers;
                    List<long> arr = new List<long>();
                    // Accepts both encodings of a repeated long: separate varint entries, or a
                    // packed block with wire type String holding varints back to back. Write emits
                    // the separate form, but packed input loads as well.
                    if (reader.WireType != WireType.String)
                    {
                        int arrField = reader.FieldNumber;
                        do {
                            long item;
                            item = reader.ReadInt64();
                            arr.Add(item);
                        }
                        while (reader.TryReadFieldHeader(arrField));
                        
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain within the packed block's
                        // length prefix, and each ReadInt64 consumes one varint.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            long item;
                            item = reader.ReadInt64();
                            arr.Add(item);
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    
                    // Appends to any earlier Identifiers in the same way as the descriptor case,
                    // so packed and unpacked runs of field 3 add up in arrival order.
                    int oldLen = (oldArr == null) ? 0 : oldArr.Length;
                    long[] newArr = new long[oldLen + arr.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    arr.CopyTo(newArr, oldLen);
                    if (newArr != null) value.Identifiers = newArr;
                    break;
                }
                case 4: {
                    if (value == null) {
                        Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    // Handles field 4 the same way as field 3: either encoding is accepted and the
                    // longs are appended to the existing Dependencies.
                    long[] oldArr = value.Dependencies;
                    List<long> arr = new List<long>();
                    if (reader.WireType != WireType.String)
                    {
                        int arrField = reader.FieldNumber;
                        do {
                            long item;
                            item = reader.ReadInt64();
                            arr.Add(item);
                        }
                        while (reader.TryReadFieldHeader(arrField));
                        
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            long item;
                            item = reader.ReadInt64();
                            arr.Add(item);
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    
                    int oldLen = (oldArr == null) ? 0 : oldArr.Length;
                    long[] newArr = new long[oldLen + arr.Count];
                    if (oldLen != 0) oldArr.CopyTo(newArr, 0);
                    arr.CopyTo(newArr, oldLen);
                    if (newArr != null) value.Dependencies = newArr;
                    break;
                }
                case 1025:
                    // If a plain prefab already exists because fields 1 to 4 came before 1025, a
                    // scene is created and registered, and Merge carries the values already read
                    // into it. Value then points at the scene.
                    if(value != null && !(value is Battlehub.RTSL.PersistentRuntimeScene)) {
                        Battlehub.RTSL.PersistentRuntimeScene scene = new Battlehub.RTSL.PersistentRuntimeScene();
                        ProtoReader.NoteObject(scene, reader);
                        value = (Battlehub.RTSL.PersistentRuntimePrefab)ProtoReader.Merge(reader, value, scene);
                    }
                    {
                        // If value was null, the cast yields null and the scene overload receives
                        // null. If value was already a scene, that object is read into directly.
                        Battlehub.RTSL.PersistentRuntimeScene tmp = (Battlehub.RTSL.PersistentRuntimeScene)value;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        tmp = Read(tmp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Value now refers to the scene, so base fields that arrive later are
                        // applied to the scene instance.
                        value = tmp;
                    }
                    break;
                default:
                    if (value == null) {
                        Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Reached only when the message has no fields. A message holding just field 1025 instead
        // yields whatever the scene overload returned.
        if (value == null) {
            Battlehub.RTSL.PersistentRuntimePrefab local = new Battlehub.RTSL.PersistentRuntimePrefab();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes a renderer. The subtype block comes first, under 1025 to 1028. The base fields 261 to
    /// 277 and 281 follow, read from the same instance, and each scalar is skipped when it equals
    /// its default.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRenderer obj, ProtoWriter writer) {
        UnityEngine.Battlehub.SL2.PersistentRenderer instance = obj;
        {
            // The as-chain tests the subtypes in a fixed order and the first match wins. Only an
            // exact PersistentRenderer gets past the chain without a block; any other subclass
            // reaches ThrowUnexpectedSubtype.
            UnityEngine.Battlehub.SL2.PersistentMeshRenderer meshRenderer = obj as UnityEngine.Battlehub.SL2.PersistentMeshRenderer;
            if(meshRenderer != null) {
                ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(meshRenderer, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            else {
                UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer skinnedMeshRenderer = obj as UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer;
                if(skinnedMeshRenderer != null) {
                    ProtoWriter.WriteFieldHeader(1026, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                    Write(skinnedMeshRenderer, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
                else {
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer particleSystemRenderer = obj as UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer;
                    if(particleSystemRenderer != null) {
                        ProtoWriter.WriteFieldHeader(1027, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                        Write(particleSystemRenderer, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                    else {
                        UnityEngine.Battlehub.SL2.PersistentSpriteRenderer spriteRenderer = obj as UnityEngine.Battlehub.SL2.PersistentSpriteRenderer;
                        if(spriteRenderer != null) {
                            ProtoWriter.WriteFieldHeader(1028, WireType.String, writer);
                            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                            Write(spriteRenderer, writer);
                            ProtoWriter.EndSubItem(token, writer);
                        }
                        else if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentRenderer))
                        {
                            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRenderer), obj.GetType());
                        }
                    }
                }
            }
        }
        {
            // False is the bool default, so a disabled renderer writes nothing for 261 and an
            // enabled one writes true.
            bool val = instance.enabled;
            if (val != default(bool)) {
                ProtoWriter.WriteFieldHeader(261, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            // The shadow-casting mode is cast to int and written as a varint, and its default
            // member is omitted. The enums at 264 to 266 follow the same pattern.
            UnityEngine.Rendering.ShadowCastingMode val = instance.shadowCastingMode;
            if (val != default(UnityEngine.Rendering.ShadowCastingMode)) {
                ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
        {
            bool val = instance.receiveShadows;
            if (val != default(bool)) {
                ProtoWriter.WriteFieldHeader(263, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            UnityEngine.MotionVectorGenerationMode val = instance.motionVectorGenerationMode;
            if (val != default(UnityEngine.MotionVectorGenerationMode)) {
                ProtoWriter.WriteFieldHeader(264, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
        {
            UnityEngine.Rendering.LightProbeUsage val = instance.lightProbeUsage;
            if (val != default(UnityEngine.Rendering.LightProbeUsage)) {
                ProtoWriter.WriteFieldHeader(265, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
        {
            UnityEngine.Rendering.ReflectionProbeUsage val = instance.reflectionProbeUsage;
            if (val != default(UnityEngine.Rendering.ReflectionProbeUsage)) {
                ProtoWriter.WriteFieldHeader(266, WireType.Variant, writer);
                ProtoWriter.WriteInt32((int)val, writer);
            }
        }
        {
            // The mask is written through WriteUInt32 as an unsigned varint, so all 32 bits
            // survive, including values above int.MaxValue.
            uint val = instance.renderingLayerMask;
            if (val != default(uint)) {
                ProtoWriter.WriteFieldHeader(267, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(val, writer);
            }
        }
        {
            // Only null is skipped. Any other string is written length-prefixed, which is why its
            // wire type is String.
            string val = instance.sortingLayerName;
            if (val != default(string)) {
                ProtoWriter.WriteFieldHeader(268, WireType.String, writer);
                ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // The sorting layer id and the sorting order at 270 are skipped only when zero.
            // Negative values are still written as int32 varints, which protocol buffers
            // sign-extends to ten bytes.
            int val = instance.sortingLayerID;
            if (val != default(int)) {
                ProtoWriter.WriteFieldHeader(269, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = instance.sortingOrder;
            if (val != default(int)) {
                ProtoWriter.WriteFieldHeader(270, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            bool val = instance.allowOcclusionWhenDynamic;
            if (val != default(bool)) {
                ProtoWriter.WriteFieldHeader(271, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            // The two long values at 272 and 273 are varints as well; zero is omitted, and a
            // negative long takes the full ten bytes.
            long val = instance.lightProbeProxyVolumeOverride;
            if (val != default(long)) {
                ProtoWriter.WriteFieldHeader(272, WireType.Variant, writer);
                ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            long val = instance.probeAnchor;
            if (val != default(long)) {
                ProtoWriter.WriteFieldHeader(273, WireType.Variant, writer);
                ProtoWriter.WriteInt64(val, writer);
            }
        }
        {
            // A lightmap index of 0 is the default and is left out. Any other value, including
            // negatives, is written as an int32 varint.
            int val = instance.lightmapIndex;
            if (val != default(int)) {
                ProtoWriter.WriteFieldHeader(274, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = instance.realtimeLightmapIndex;
            if (val != default(int)) {
                ProtoWriter.WriteFieldHeader(275, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            // The vector is written as a nested message only when it is not null. When it is null,
            // field 276 is absent and the reader keeps whatever the instance already holds.
            Battlehub.RTSL.PersistentVector4 val = instance.lightmapScaleOffset;
            if (val != null) {
                ProtoWriter.WriteFieldHeader(276, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Field 277 follows the same nested-block pattern as 276, with its own non-null check.
            Battlehub.RTSL.PersistentVector4 val = instance.realtimeLightmapScaleOffset;
            if (val != null) {
                ProtoWriter.WriteFieldHeader(277, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // The shared material entries go under field 281, one varint header per element, with
            // zeros included. A null or empty array writes nothing, so the two cannot be told
            // apart after a round trip.
            long[] vals = instance.sharedMaterials;
            if(vals != null) {
                for (int i = 0; i < vals.Length; ++i) {
                    long val = vals[i];
                    {
                        ProtoWriter.WriteFieldHeader(281, WireType.Variant, writer);
                        ProtoWriter.WriteInt64(val, writer);
                    }
                }
            }
        }
    }
}
