/*
 * Serializes and deserializes persistent wrapper types (input module settings, rect transform
 * vectors, textures, runtime scene asset lists, 2D vectors) as protobuf messages through
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload rejects any runtime
 * subtype, then emits only fields whose values differ from false, zero or null. Each Read overload
 * loops over field headers until the current message ends, creates the target object on first need
 * and registers it with the reader, then assigns fields. Nested vectors and scene assets travel as
 * length-delimited sub-items, so each StartSubItem must be closed by EndSubItem with its own token
 * on both sides. Overloads are picked by static type, which is how the rect transform and scene
 * methods reach the vector and object methods for their members.
 */
using System;
using System.Collections.Generic;
using Battlehub.RTSL;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
 
public sealed partial class RTSLTypeModel: ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits the input module settings as fields 264 to 270, skipping any that hold a default
    /// value, so a reader keeps whatever value its object already had for those fields.
    /// </summary>
    private static void Write(PersistentStandaloneInputModule obj, ProtoWriter dest)
    {
        // The check is for the exact type, so a derived class throws here rather than being
        // written with only the base fields.
        if(obj.GetType() != typeof(PersistentStandaloneInputModule))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentStandaloneInputModule), obj.GetType());
        // Only true is written; false produces no bytes, which is the same as the field being
        // absent.
        bool forceModuleActive = obj.forceModuleActive;
        if (forceModuleActive) 
        {
            ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(forceModuleActive, dest);
        }
        float inputActionsPerSecond = obj.inputActionsPerSecond;
        // A zero rate is not written, so a later read leaves the target's current value unchanged
        // instead of setting it to 0.
        if (inputActionsPerSecond != 0)
        {
            ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(inputActionsPerSecond, dest);
        }
        float repeatDelay = obj.repeatDelay;
        if (repeatDelay != 0)
        {
            ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(repeatDelay, dest);
        }
        string horizontalAxis = obj.horizontalAxis;
        // Null strings are skipped, while an empty string still counts as non-null and is written
        // as a zero-length field.
        if (horizontalAxis != null)
        {
            ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(horizontalAxis, dest);
        }
        string verticalAxis = obj.verticalAxis;
        if (verticalAxis != null)
        {
            ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(verticalAxis, dest);
        }
        string submitButton = obj.submitButton;
        if (submitButton != null)
        {
            ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(submitButton, dest);
        }
        string cancelButton = obj.cancelButton;
        if (cancelButton != null)
        {
            ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(cancelButton, dest);
        }
    }

/// <summary>
/// Fills obj or a new instance from fields 264 to 270 and returns it. A field missing from the
/// stream leaves that member as it was, so passing an existing object merges the stream into it
/// rather than resetting it.
/// </summary>
private static PersistentStandaloneInputModule Read(PersistentStandaloneInputModule obj, ProtoReader source)
{
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; each case must consume exactly its own field value so the next header lines up.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 264:
                // The instance is created only once a field actually arrives, and NoteObject
                // registers it with the reader before any member is set.
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj1 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                bool val12 = source.ReadBoolean();
                obj.forceModuleActive = val12;
                break;
            case 265:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj2 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                float val13 = source.ReadSingle();
                obj.inputActionsPerSecond = val13;
                break;
            case 266:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj3 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                float val14 = source.ReadSingle();
                obj.repeatDelay = val14;
                break;
            case 267:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj4 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                string val15 = source.ReadString();
                // The null check keeps an existing axis name when the reader yields no string for
                // the field.
                if (val15 != null)
                    obj.horizontalAxis = val15;
                break;
            case 268:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj5 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                string val16 = source.ReadString();
                if (val16 != null)
                    obj.verticalAxis = val16;
                break;
            case 269:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj6 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                string val17 = source.ReadString();
                if (val17 != null)
                    obj.submitButton = val17;
                break;
            case 270:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj7 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                string val18 = source.ReadString();
                if (val18 != null)
                    obj.cancelButton = val18;
                break;
            // Unknown field numbers are skipped rather than rejected, so data holding extra fields
            // still reads; the object is created here too so it exists even when only unknown
            // fields arrive.
            default:
                if (obj == null)
                {
                    PersistentStandaloneInputModule obj8 = new PersistentStandaloneInputModule();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                source.SkipField();
                break;
        }
    // Reached when the stream held no fields at all, so an empty message still yields a fresh
    // default instance instead of null.
    if (obj == null)
    {
        PersistentStandaloneInputModule obj9 = new PersistentStandaloneInputModule();
        ProtoReader.NoteObject(obj9, source);
        obj = obj9;
    }
    return obj;
}

    /// <summary>
    /// Writes each non-null vector member of a rect transform as a nested message, fields 256 to
    /// 263, using WireType.String because the nested body is length-prefixed.
    /// </summary>
    private static void Write(PersistentRectTransform obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentRectTransform))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRectTransform), obj.GetType());
        // One token variable serves every block; each value is used only between its own
        // StartSubItem and EndSubItem, so the sub-items never overlap.
        SubItemToken val;
        PersistentVector2 anchorMin = obj.anchorMin;
        if (anchorMin != null) 
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the nested body and EndSubItem closes it with the same token;
            // writing the body with Write(PersistentVector2) in between is what fills it.
            val = ProtoWriter.StartSubItem(anchorMin, dest);
            Write(anchorMin, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 anchorMax = obj.anchorMax;
        if (anchorMax != null)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(anchorMax, dest);
            Write(anchorMax, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 anchoredPosition = obj.anchoredPosition;
        if (anchoredPosition != null)
        {
            ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(anchoredPosition, dest);
            Write(anchoredPosition, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 sizeDelta = obj.sizeDelta;
        if (sizeDelta != null)
        {
            ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(sizeDelta, dest);
            Write(sizeDelta, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 pivot = obj.pivot;
        if (pivot != null)
        {
            ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(pivot, dest);
            Write(pivot, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        // anchoredPosition3D goes through the PersistentVector3 Write overload, picked by its
        // static type, unlike the other members which are all 2D.
        Battlehub.RTSL.PersistentVector3 anchoredPosition3D = obj.anchoredPosition3D;
        if (anchoredPosition3D != null)
        {
            ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(anchoredPosition3D, dest);
            Write(anchoredPosition3D, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 offsetMin = obj.offsetMin;
        if (offsetMin != null)
        {
            ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(offsetMin, dest);
            Write(offsetMin, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        PersistentVector2 offsetMax = obj.offsetMax;
        if (offsetMax != null)
        {
            ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
            val = ProtoWriter.StartSubItem(offsetMax, dest);
            Write(offsetMax, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
    }

/// <summary>
/// Reads fields 256 to 263 into obj or a new instance. Each nested value is read into the member
/// object already on obj, so an existing vector is updated in place rather than replaced.
/// </summary>
private static PersistentRectTransform Read(PersistentRectTransform obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 256:
                if (obj == null)
                {
                    PersistentRectTransform obj1 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                // The current member is passed into the nested Read; if it is null there, the
                // vector Read builds and returns a new one.
                PersistentVector2 persistentVector21 = obj.anchorMin;
                // StartSubItem limits the nested Read to the length of this sub-item, so its
                // header loop stops at the sub-item's end instead of running into the parent's
                // next field.
                SubItemToken val12 = ProtoReader.StartSubItem(source);
                PersistentVector2 val14 = Read(persistentVector21, source);
                ProtoReader.EndSubItem(val12, source);
                // The vector Read always returns a non-null object, so this assignment takes place
                // for each field that arrives.
                if (val14 != null)
                    obj.anchorMin = val14;
                break;
            case 257:
                if (obj == null)
                {
                    PersistentRectTransform obj2 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                PersistentVector2 persistentVector22 = obj.anchorMax;
                SubItemToken val15 = ProtoReader.StartSubItem(source);
                PersistentVector2 val17 = Read(persistentVector22, source);
                ProtoReader.EndSubItem(val15, source);
                if (val17 != null)
                    obj.anchorMax = val17;
                break;
            case 258:
                if (obj == null)
                {
                    PersistentRectTransform obj3 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                PersistentVector2 persistentVector23 = obj.anchoredPosition;
                SubItemToken val18 = ProtoReader.StartSubItem(source);
                PersistentVector2 val20 = Read(persistentVector23, source);
                ProtoReader.EndSubItem(val18, source);
                if (val20 != null)
                    obj.anchoredPosition = val20;
                break;
            case 259:
                if (obj == null)
                {
                    PersistentRectTransform obj4 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj4, source);
                    obj = obj4;
                }
                PersistentVector2 persistentVector24 = obj.sizeDelta;
                SubItemToken val21 = ProtoReader.StartSubItem(source);
                PersistentVector2 val23 = Read(persistentVector24, source);
                ProtoReader.EndSubItem(val21, source);
                if (val23 != null)
                    obj.sizeDelta = val23;
                break;
            case 260:
                if (obj == null)
                {
                    PersistentRectTransform obj5 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj5, source);
                    obj = obj5;
                }
                PersistentVector2 persistentVector25 = obj.pivot;
                SubItemToken val24 = ProtoReader.StartSubItem(source);
                PersistentVector2 val26 = Read(persistentVector25, source);
                ProtoReader.EndSubItem(val24, source);
                if (val26 != null)
                    obj.pivot = val26;
                break;
            case 261:
                if (obj == null)
                {
                    PersistentRectTransform obj6 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj6, source);
                    obj = obj6;
                }
                Battlehub.RTSL.PersistentVector3 val27 = obj.anchoredPosition3D;
                SubItemToken val28 = ProtoReader.StartSubItem(source);
                // Uses the PersistentVector3 Read overload; the pattern matches the 2D members
                // otherwise.
                Battlehub.RTSL.PersistentVector3 val30 = Read(val27, source);
                ProtoReader.EndSubItem(val28, source);
                if (val30 != null)
                    obj.anchoredPosition3D = val30;
                break;
            case 262:
                if (obj == null)
                {
                    PersistentRectTransform obj7 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj7, source);
                    obj = obj7;
                }
                PersistentVector2 persistentVector26 = obj.offsetMin;
                SubItemToken val31 = ProtoReader.StartSubItem(source);
                PersistentVector2 val33 = Read(persistentVector26, source);
                ProtoReader.EndSubItem(val31, source);
                if (val33 != null)
                    obj.offsetMin = val33;
                break;
            case 263:
                if (obj == null)
                {
                    PersistentRectTransform obj8 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj8, source);
                    obj = obj8;
                }
                PersistentVector2 persistentVector27 = obj.offsetMax;
                SubItemToken val34 = ProtoReader.StartSubItem(source);
                PersistentVector2 val36 = Read(persistentVector27, source);
                ProtoReader.EndSubItem(val34, source);
                if (val36 != null)
                    obj.offsetMax = val36;
                break;
            // Unrecognised fields are skipped, which keeps the reader in step with the stream.
            default:
                if (obj == null)
                {
                    PersistentRectTransform obj9 = new PersistentRectTransform();
                    ProtoReader.NoteObject(obj9, source);
                    obj = obj9;
                }
                source.SkipField();
                break;
        }
    if (obj == null)
    {
        PersistentRectTransform obj10 = new PersistentRectTransform();
        ProtoReader.NoteObject(obj10, source);
        obj = obj10;
    }
    return obj;
}

    /// <summary>
    /// Only the exact-type check runs; no fields are written, so a render texture is stored as an
    /// empty message.
    /// </summary>
    private static void Write(PersistentRenderTexture obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentRenderTexture))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRenderTexture), obj.GetType());
    }

/// <summary>
/// Since the writer produces no fields, this loop normally reads nothing and the method returns a
/// new default instance, or obj unchanged; any fields present are skipped.
/// </summary>
private static PersistentRenderTexture Read(PersistentRenderTexture obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    PersistentRenderTexture obj1 = new PersistentRenderTexture();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                source.SkipField();
                break;
        }
    if (obj == null)
    {
        PersistentRenderTexture obj2 = new PersistentRenderTexture();
        ProtoReader.NoteObject(obj2, source);
        obj = obj2;
    }
    return obj;
}

    /// <summary>
    /// Writes the texture data as field 1 (length-delimited bytes) and the readable flag as field
    /// 2, only when true.
    /// </summary>
    private static void Write(PersistentTexture2D obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentTexture2D))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentTexture2D), obj.GetType());
        byte[] bytes = obj.m_bytes;
        // A null array writes nothing, while a zero-length array is non-null and still writes a
        // field with an empty body.
        if (bytes != null)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteBytes(bytes, dest);
        }
        bool isReadable = obj.m_isReadable;
        if (isReadable)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isReadable, dest);
        }
    }

/// <summary>
/// Reads the byte data and readable flag into obj or a new instance, leaving missing fields as they
/// were.
/// </summary>
private static PersistentTexture2D Read(PersistentTexture2D obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 1:
                if (obj == null)
                {
                    PersistentTexture2D obj1 = new PersistentTexture2D();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                // AppendBytes is given the current m_bytes, so bytes already held by obj, or from
                // an earlier field 1 in the same message, are joined with the incoming bytes
                // instead of replaced; for example 4 held bytes plus 6 read gives a 10-byte array.
                byte[] bytes = ProtoReader.AppendBytes(obj.m_bytes, source);
                if (bytes != null)
                    obj.m_bytes = bytes;
                break;
            case 2:
                if (obj == null)
                {
                    PersistentTexture2D obj2 = new PersistentTexture2D();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                // false arrives only when a writer other than the one above sent it, because that
                // writer omits false.
                bool val12 = source.ReadBoolean();
                obj.m_isReadable = val12;
                break;
            default:
                if (obj == null)
                {
                    PersistentTexture2D obj3 = new PersistentTexture2D();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }

                source.SkipField();
                break;
        }
    if (obj == null)
    {
        PersistentTexture2D obj4 = new PersistentTexture2D();
        ProtoReader.NoteObject(obj4, source);
        obj = obj4;
    }
    return obj;
}

    /// <summary>
    /// As with render textures, only the type check runs and no fields are written.
    /// </summary>
    private static void Write(PersistentTexture3D obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentTexture3D))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentTexture3D), obj.GetType());
    }

/// <summary>
/// Skips any fields and returns obj or a new default instance.
/// </summary>
private static PersistentTexture3D Read(PersistentTexture3D obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            default:
                if (obj == null)
                {
                    PersistentTexture3D obj1 = new PersistentTexture3D();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                source.SkipField();
                break;
        }
    if (obj == null)
    {
        PersistentTexture3D obj2 = new PersistentTexture3D();
        ProtoReader.NoteObject(obj2, source);
        obj = obj2;
    }
    return obj;
}

    /// <summary>
    /// Writes each asset as a repeated nested field 1 and each identifier as a repeated varint
    /// field 2, one header per element, so neither list is packed.
    /// </summary>
    private static void Write(PersistentRuntimeScene obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentRuntimeScene))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentRuntimeScene), obj.GetType());
        Battlehub.RTSL.PersistentObject[] assets = obj.Assets;
        if (assets != null)
            foreach (Battlehub.RTSL.PersistentObject asset in assets)
            {
                // Null entries are left out, so after a round trip the asset array is shorter by
                // the number of nulls and element positions can shift; an array of [a, null, b]
                // reads back as [a, b].
                if (asset != null)
                {
                    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(asset, dest);
                    // Calls the PersistentObject Write overload, chosen by the element's static
                    // type.
                    Write(asset, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        // Identifiers are written in array order with no count, so the reader rebuilds the array
        // purely from how many field-2 entries it meets.
        int[] assetIdentifiers = obj.AssetIdentifiers;
        if (assetIdentifiers != null)
            foreach (int assetIdentifier in assetIdentifiers)
            {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(assetIdentifier, dest);
            }
    }

/// <summary>
/// Reads the asset list and identifier list into obj or a new instance, appending the read elements
/// after any that obj already holds.
/// </summary>
private static PersistentRuntimeScene Read(PersistentRuntimeScene obj, ProtoReader source)
{
    int fieldNumber1;
    while ((fieldNumber1 = source.ReadFieldHeader()) > 0)
        switch (fieldNumber1)
        {
            case 1:
                if (obj == null)
                {
                    PersistentRuntimeScene obj1 = new PersistentRuntimeScene();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                // The existing array is kept so the new elements can be placed after it rather
                // than replacing it.
                Battlehub.RTSL.PersistentObject[] reuse = obj.Assets;
                List<Battlehub.RTSL.PersistentObject> readAssets = new List<Battlehub.RTSL.PersistentObject>();
                // The field number is saved so TryReadFieldHeader below keeps reading only while
                // the next header repeats field 1.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<Battlehub.RTSL.PersistentObject> val24 = readAssets;
                    SubItemToken val25 = ProtoReader.StartSubItem(source);
                    // Each asset is read into a fresh object by passing null, so no existing
                    // element is reused or merged.
                    Battlehub.RTSL.PersistentObject val26 = Read(
                        (Battlehub.RTSL.PersistentObject)null, source);
                    ProtoReader.EndSubItem(val25, source);
                    val24.Add(val26);
                } while (source.TryReadFieldHeader(fieldNumber));
                Battlehub.RTSL.PersistentObject[] items = reuse;
                int num1;
                if (reuse == null)
                    num1 = 0;
                else
                    num1 = items.Length;
                // The saved field number is no longer needed, so the variable now holds the count
                // of existing elements.
                fieldNumber = num1;
                // The result array is sized to old plus new: with 2 existing assets and 3 read, it
                // has 5 slots, old ones at 0 and 1 and new ones at 2 to 4.
                Battlehub.RTSL.PersistentObject[] val1 =
                    new Battlehub.RTSL.PersistentObject[num1 + readAssets.Count];
                if (fieldNumber != 0)
                    Array.Copy(reuse, val1, fieldNumber);
                readAssets.CopyTo(val1, fieldNumber);
                if (val1 != null)
                    obj.Assets = val1;
                break;
            case 2:
                if (obj == null)
                {
                    PersistentRuntimeScene obj2 = new PersistentRuntimeScene();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                int[] assetIdentifiers = obj.AssetIdentifiers;
                List<int> val28 = new List<int>();
                // Identifiers are accepted in both layouts: separate varint fields, as the writer
                // above produces, or a single length-delimited packed block signalled by
                // WireType.String.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        // Reads one varint per field header and keeps going while the following
                        // header also carries the identifier field number.
                        int val29 = source.ReadInt32();
                        val28.Add(val29);
                    } while (source.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    SubItemToken val30 = ProtoReader.StartSubItem(source);
                    // Inside a packed block, values carry no headers, so reading continues while
                    // the sub-item still has bytes left.
                    while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        int val31 = source.ReadInt32();
                        val28.Add(val31);
                    }
                    ProtoReader.EndSubItem(val30, source);
                }
                int[] items2 = assetIdentifiers;
                int num2;
                if (assetIdentifiers == null)
                    num2 = 0;
                else
                    num2 = items2.Length;
                int oldCount = num2;
                // The same append rule as for assets: 3 existing identifiers plus 2 read yield 5,
                // with the old values first.
                int[] val32 = new int[num2 + val28.Count];
                if (oldCount != 0)
                    Array.Copy(assetIdentifiers, val32, oldCount);
                val28.CopyTo(val32, oldCount);
                if (val32 != null)
                    obj.AssetIdentifiers = val32;
                break;
            default:
                if (obj == null)
                {
                    PersistentRuntimeScene obj3 = new PersistentRuntimeScene();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }
                source.SkipField();
                break;
        }
    if (obj == null)
    {
        PersistentRuntimeScene obj4 = new PersistentRuntimeScene();
        ProtoReader.NoteObject(obj4, source);
        obj = obj4;
    }
    return obj;
}

    /// <summary>
    /// Writes x as field 256 and y as field 257 as 32-bit floats, each only when not zero. A vector
    /// (0, 3.5) writes only field 257.
    /// </summary>
    private static void Write(PersistentVector2 obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(PersistentVector2))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentVector2), obj.GetType());
        float num1 = obj.x;
        // The comparison is numeric, so negative zero also counts as zero and is not written; NaN
        // is not equal to 0 and is written.
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        float num2 = obj.y;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }

/// <summary>
/// Reads x and y into obj or a new instance; a component not present keeps its current value, so
/// reading (0, 3.5) into an existing (5, 1) yields (5, 3.5).
/// </summary>
private static PersistentVector2 Read(PersistentVector2 obj, ProtoReader source)
{
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
            case 256:
                if (obj == null)
                {
                    PersistentVector2 obj1 = new PersistentVector2();
                    ProtoReader.NoteObject(obj1, source);
                    obj = obj1;
                }
                float val12 = source.ReadSingle();
                obj.x = val12;
                break;
            case 257:
                if (obj == null)
                {
                    PersistentVector2 obj2 = new PersistentVector2();
                    ProtoReader.NoteObject(obj2, source);
                    obj = obj2;
                }
                float val13 = source.ReadSingle();
                obj.y = val13;
                break;
            // Unknown fields are skipped, and the object is still created so that the caller gets
            // a non-null result.
            default:
                if (obj == null)
                {
                    PersistentVector2 obj3 = new PersistentVector2();
                    ProtoReader.NoteObject(obj3, source);
                    obj = obj3;
                }

                source.SkipField();
                break;
        }
    // An empty sub-item ends here with a new default vector, which is why the rect transform Read
    // always receives non-null.
    if (obj == null)
    {
        PersistentVector2 obj4 = new PersistentVector2();
        ProtoReader.NoteObject(obj4, source);
        obj = obj4;
    }
    return obj;
}

    /// <summary>
    /// Converts the Unity vector to the persistent wrapper, through a conversion the language must
    /// find from Vector2 to PersistentVector2, and then writes it with the same field numbers as
    /// the PersistentVector2 overload, so either form reads back through the PersistentVector2
    /// Read.
    /// </summary>
    private static void Write(Vector2 obj, ProtoWriter dest)
    {
        PersistentVector2 val = obj;
        // The check runs on the converted value, so it throws only if that conversion yields a
        // derived type.
        if(val.GetType() != typeof(PersistentVector2))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentVector2), val.GetType());
        float num1 = val.x;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num1, dest);
        }
        float num2 = val.y;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
}
