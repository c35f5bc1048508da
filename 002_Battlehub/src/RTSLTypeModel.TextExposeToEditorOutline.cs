/*
 * Converts persistent snapshots of an image, a text, an expose-to-editor component, a game view
 * camera and an outline to and from protobuf wire format, using protobuf-net's ProtoWriter and
 * ProtoReader directly. Each Write first checks the exact runtime type. It then emits only the
 * members that differ from their defaults, each under a fixed field number that the matching Read
 * switches on. Each Read loops over field headers until the reader reports the end of the message.
 * It creates the target lazily when none is passed in, skips unknown fields and always returns a
 * non-null instance. Nested values are written and read inside sub-item blocks by calling other
 * Write and Read overloads of this partial class.
 */
using System;
using Battlehub.RTSL;
using Battlehub.RTCommon;
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTEditor.Battlehub.SL2;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Merges image fields from the reader into obj, or into a new instance when obj is null, and
    /// returns it. Fields 263 to 271, 273 and 275 map to members. Any other number, including 272
    /// and 274, falls to default and is skipped. Members whose field is absent keep whatever the
    /// instance already holds.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentImage Read(global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj, ProtoReader reader)
    {
        // ReadFieldHeader returns 0 at the end of the current message or sub-item block, which
        // ends the loop. A positive result is the next field number, and its wire type is left on
        // the reader for the case that handles it.
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // id is declared outside the switch so both sprite cases can share it. Both sprite and
            // overrideSprite are stored as 64-bit numbers, not as object references.
            long id;
            switch (fieldNumber)
            {
                case 263:
                    // Every case repeats this lazy creation, so obj is built only once some field
                    // actually arrives. NoteObject registers the new instance with the reader
                    // before any member is assigned.
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    id = reader.ReadInt64();
                    obj.sprite = id;
                    break;
                case 264:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    id = reader.ReadInt64();
                    obj.overrideSprite = id;
                    break;
                case 265:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // The int is cast straight to the enum. A C# cast does not check the value
                    // against the defined members, so an unknown number is stored as is.
                    global::UnityEngine.UI.Image.Type imageType = (global::UnityEngine.UI.Image.Type)reader.ReadInt32();
                    obj.type = imageType;
                    break;
                case 266:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool preserveAspect = reader.ReadBoolean();
                    obj.preserveAspect = preserveAspect;
                    break;
                case 267:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool fillCenter = reader.ReadBoolean();
                    obj.fillCenter = fillCenter;
                    break;
                case 268:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.UI.Image.FillMethod fillMethod = (global::UnityEngine.UI.Image.FillMethod)reader.ReadInt32();
                    obj.fillMethod = fillMethod;
                    break;
                case 269:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // ReadSingle reads the float that the writer side emits with the Fixed32 wire
                    // type.
                    float fillAmount = reader.ReadSingle();
                    obj.fillAmount = fillAmount;
                    break;
                case 270:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool fillClockwise = reader.ReadBoolean();
                    obj.fillClockwise = fillClockwise;
                    break;
                case 271:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    int fillOrigin = reader.ReadInt32();
                    obj.fillOrigin = fillOrigin;
                    break;
                case 273:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    float alphaHitTestMinimumThreshold = reader.ReadSingle();
                    obj.alphaHitTestMinimumThreshold = alphaHitTestMinimumThreshold;
                    break;
                case 275:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool useSpriteMesh = reader.ReadBoolean();
                    obj.useSpriteMesh = useSpriteMesh;
                    break;
                // SkipField consumes the value according to its wire type, so the loop stays
                // aligned on the next header even for field numbers this method does not know.
                default:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        }
        // A message with no fields never enters a case, so this final check is what guarantees a
        // non-null result. For example, a zero-length sub-item with a null obj returns a fresh
        // PersistentImage holding its constructor values.
        if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentImage created = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage(); ProtoReader.NoteObject(created, reader); obj = created; }

        return obj;
    }

    /// <summary>
    /// Emits each text member under fields 258 to 270, but only when it differs from its type's
    /// default. So 0, false, null and an enum's zero value take no bytes, and Read then leaves
    /// those members at whatever the target instance already holds.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentText obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a subclass throws through
        // ThrowUnexpectedSubtype instead of being written with only these members.
        if (obj.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentText))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentText), obj.GetType());
        }

        long aFont = obj.font;
        if (aFont != default(long))
        {
            // The Variant wire type encodes the long as a varint. The header's field number must
            // match the case in Read, or the value lands in that method's default branch and is
            // skipped.
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
            ProtoWriter.WriteInt64(aFont, writer);
        }

        string aText = obj.text;
        if (aText != null)
        {
            // String is the length-delimited wire type. Text is written whenever it is non-null,
            // so an empty string still produces a header and a zero length, while null produces
            // nothing.
            ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
            ProtoWriter.WriteString(aText, writer);
        }

        bool aSupportRichText = obj.supportRichText;
        if (aSupportRichText != default(bool))
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aSupportRichText, writer);
        }

        bool aResizeTextForBestFit = obj.resizeTextForBestFit;
        if (aResizeTextForBestFit != default(bool))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aResizeTextForBestFit, writer);
        }

        int aResizeTextMinSize = obj.resizeTextMinSize;
        if (aResizeTextMinSize != default(int))
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer);
            ProtoWriter.WriteInt32(aResizeTextMinSize, writer);
        }

        int aResizeTextMaxSize = obj.resizeTextMaxSize;
        if (aResizeTextMaxSize != default(int))
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, writer);
            ProtoWriter.WriteInt32(aResizeTextMaxSize, writer);
        }

        global::UnityEngine.TextAnchor aAlignment = obj.alignment;
        if (aAlignment != default(global::UnityEngine.TextAnchor))
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, writer);
            // Enums go out as their int value; for example, an alignment whose int value is 4
            // becomes varint 4 under field 264. The member whose value is 0 equals default and is
            // not written.
            ProtoWriter.WriteInt32((int)aAlignment, writer);
        }

        bool aAlignByGeometry = obj.alignByGeometry;
        if (aAlignByGeometry != default(bool))
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aAlignByGeometry, writer);
        }

        int aFontSize = obj.fontSize;
        if (aFontSize != default(int))
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, writer);
            ProtoWriter.WriteInt32(aFontSize, writer);
        }

        global::UnityEngine.HorizontalWrapMode aHorizontalOverflow = obj.horizontalOverflow;
        if (aHorizontalOverflow != default(global::UnityEngine.HorizontalWrapMode))
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)aHorizontalOverflow, writer);
        }

        global::UnityEngine.VerticalWrapMode aVerticalOverflow = obj.verticalOverflow;
        if (aVerticalOverflow != default(global::UnityEngine.VerticalWrapMode))
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)aVerticalOverflow, writer);
        }

        float aLineSpacing = obj.lineSpacing;
        if (aLineSpacing != default(float))
        {
            // Floats use Fixed32, which always takes 4 bytes. The comparison with 0 also drops
            // -0f, because -0f == 0f. NaN compares unequal to 0 and is therefore written.
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(aLineSpacing, writer);
        }

        global::UnityEngine.FontStyle aFontStyle = obj.fontStyle;
        if (aFontStyle != default(global::UnityEngine.FontStyle))
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)aFontStyle, writer);
        }
    }

    /// <summary>
    /// Reverses Write(PersistentText). Fields 258 to 270 map back onto the same members, and any
    /// other number is skipped. Only the fields present in the stream are assigned, so omitted
    /// defaults keep the instance's current values.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentText Read(global::UnityEngine.UI.Battlehub.SL2.PersistentText obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 258:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    long font = reader.ReadInt64();
                    obj.font = font;
                    break;
                case 259:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    string text = reader.ReadString();
                    // The text is assigned only when the reader returns non-null, so a null result
                    // leaves the existing text untouched.
                    if (text != null) { obj.text = text; }
                    break;
                case 260:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool supportRichText = reader.ReadBoolean();
                    obj.supportRichText = supportRichText;
                    break;
                case 261:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool resizeTextForBestFit = reader.ReadBoolean();
                    obj.resizeTextForBestFit = resizeTextForBestFit;
                    break;
                case 262:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    int resizeTextMinSize = reader.ReadInt32();
                    obj.resizeTextMinSize = resizeTextMinSize;
                    break;
                case 263:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    int resizeTextMaxSize = reader.ReadInt32();
                    obj.resizeTextMaxSize = resizeTextMaxSize;
                    break;
                case 264:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.TextAnchor alignment = (global::UnityEngine.TextAnchor)reader.ReadInt32();
                    obj.alignment = alignment;
                    break;
                case 265:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool alignByGeometry = reader.ReadBoolean();
                    obj.alignByGeometry = alignByGeometry;
                    break;
                case 266:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    int fontSize = reader.ReadInt32();
                    obj.fontSize = fontSize;
                    break;
                case 267:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.HorizontalWrapMode horizontalOverflow = (global::UnityEngine.HorizontalWrapMode)reader.ReadInt32();
                    obj.horizontalOverflow = horizontalOverflow;
                    break;
                case 268:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.VerticalWrapMode verticalOverflow = (global::UnityEngine.VerticalWrapMode)reader.ReadInt32();
                    obj.verticalOverflow = verticalOverflow;
                    break;
                case 269:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    float lineSpacing = reader.ReadSingle();
                    obj.lineSpacing = lineSpacing;
                    break;
                case 270:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.FontStyle fontStyle = (global::UnityEngine.FontStyle)reader.ReadInt32();
                    obj.fontStyle = fontStyle;
                    break;
                // As in every Read here, unknown numbers are consumed by SkipField rather than
                // rejected.
                default:
                    if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        }
        // This guarantees a non-null return even when the message held no fields at all.
        if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentText created = new global::UnityEngine.UI.Battlehub.SL2.PersistentText(); ProtoReader.NoteObject(created, reader); obj = created; }

        return obj;
    }

    /// <summary>
    /// Writes the two event snapshots and the custom bounds as nested length-delimited messages,
    /// the scalars as varints, and the collider ids as a repeated field 266. Null references and
    /// default scalars are omitted.
    /// </summary>
    private static void Write(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor), obj.GetType());
        }

        // Each nested value sits in a StartSubItem/EndSubItem pair under a String header, with its
        // body written by the matching Write overload between them. EndSubItem completes the
        // block's length so that Read knows where the nested message stops.
        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent aSelected = obj.Selected;
        if (aSelected != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
            SubItemToken selectedToken = ProtoWriter.StartSubItem(aSelected, writer);
            // The cast selects the Write overload taking PersistentUnityEventBase. Read passes the
            // value through the same base overload, so the two sides agree on the body layout.
            Write((PersistentUnityEventBase)aSelected, writer);
            ProtoWriter.EndSubItem(selectedToken, writer);
        }

        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent aUnselected = obj.Unselected;
        if (aUnselected != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
            SubItemToken unselectedToken = ProtoWriter.StartSubItem(aUnselected, writer);
            Write((PersistentUnityEventBase)aUnselected, writer);
            ProtoWriter.EndSubItem(unselectedToken, writer);
        }

        long aBoundsObject = obj.BoundsObject;
        if (aBoundsObject != default(long))
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, writer);
            ProtoWriter.WriteInt64(aBoundsObject, writer);
        }

        global::Battlehub.RTCommon.BoundsType aBoundsType = obj.BoundsType;
        if (aBoundsType != default(global::Battlehub.RTCommon.BoundsType))
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
            ProtoWriter.WriteInt32((int)aBoundsType, writer);
        }

        global::UnityEngine.Battlehub.SL2.PersistentBounds aCustomBounds = obj.CustomBounds;
        if (aCustomBounds != null)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.String, writer);
            SubItemToken boundsToken = ProtoWriter.StartSubItem(aCustomBounds, writer);
            // Overload resolution on the PersistentBounds type picks the bounds writer for the
            // body of this block.
            Write(aCustomBounds, writer);
            ProtoWriter.EndSubItem(boundsToken, writer);
        }

        bool aCanSelect = obj.CanSelect;
        if (aCanSelect != default(bool))
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aCanSelect, writer);
        }

        bool aCanSnap = obj.CanSnap;
        if (aCanSnap != default(bool))
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aCanSnap, writer);
        }

        bool aAddColliders = obj.AddColliders;
        if (aAddColliders != default(bool))
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(aAddColliders, writer);
        }

        // Collider ids are written unpacked: each element gets its own field 266 header. For
        // example, [4, 9] becomes two header-and-varint pairs. A null or empty array writes
        // nothing, so both read back as whatever Colliders the target instance already holds.
        long[] aColliders = obj.Colliders;
        if (aColliders != null)
        {
            for (int index = 0; index < aColliders.Length; index++)
            {
                long elem = aColliders[index];
                ProtoWriter.WriteFieldHeader(266, WireType.Variant, writer);
                ProtoWriter.WriteInt64(elem, writer);
            }
        }
    }

    /// <summary>
    /// Merges into obj. Nested values are read into the instances obj already holds, and collider
    /// ids are appended to any existing array rather than replacing it.
    /// </summary>
    private static global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor Read(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // One token variable serves all three nested cases. Each case opens and closes its own
            // block before the next header is read.
            SubItemToken token;
            switch (fieldNumber)
            {
                case 256:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // The current Selected is passed as the target of the base Read so that data
                    // can be merged into it. The result is cast back to the event type, and a C#
                    // cast of an incompatible object would throw InvalidCastException.
                    global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent selected = obj.Selected;
                    // StartSubItem enters the length-delimited block. Inside it, ReadFieldHeader
                    // returns 0 at the block's end, which lets the nested Read stop there;
                    // EndSubItem then returns to the outer message.
                    token = ProtoReader.StartSubItem(reader);
                    global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent readSelected = (global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)Read((PersistentUnityEventBase)selected, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the member, so an existing value is never
                    // cleared here.
                    if (readSelected != null) { obj.Selected = readSelected; }
                    break;
                case 257:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent unselected = obj.Unselected;
                    token = ProtoReader.StartSubItem(reader);
                    global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent readUnselected = (global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)Read((PersistentUnityEventBase)unselected, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readUnselected != null) { obj.Unselected = readUnselected; }
                    break;
                case 258:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    long boundsObject = reader.ReadInt64();
                    obj.BoundsObject = boundsObject;
                    break;
                case 259:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::Battlehub.RTCommon.BoundsType boundsType = (global::Battlehub.RTCommon.BoundsType)reader.ReadInt32();
                    obj.BoundsType = boundsType;
                    break;
                case 260:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // Like the events, the existing bounds are handed to the nested Read, and the
                    // member changes only on a non-null result.
                    global::UnityEngine.Battlehub.SL2.PersistentBounds customBounds = obj.CustomBounds;
                    token = ProtoReader.StartSubItem(reader);
                    global::UnityEngine.Battlehub.SL2.PersistentBounds readBounds = Read(customBounds, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (readBounds != null) { obj.CustomBounds = readBounds; }
                    break;
                case 261:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool canSelect = reader.ReadBoolean();
                    obj.CanSelect = canSelect;
                    break;
                case 262:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool canSnap = reader.ReadBoolean();
                    obj.CanSnap = canSnap;
                    break;
                case 263:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    bool addColliders = reader.ReadBoolean();
                    obj.AddColliders = addColliders;
                    break;
                case 266:
                    if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    // Field 266 is accepted in both encodings of a repeated field, and the values
                    // from either path are collected into values first.
                    long[] colliders = obj.Colliders;
                    List<long> values = new List<long>();
                    int number;
                    // A non-String wire type means unpacked. The first value is read, then
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. This way consecutive 266 entries are gathered in one pass, and
                    // the first different header is left for the outer loop.
                    if (reader.WireType != WireType.String)
                    {
                        number = reader.FieldNumber;
                        do
                        {
                            values.Add(reader.ReadInt64());
                        } while (reader.TryReadFieldHeader(number));
                    }
                    else
                    {
                        // The String wire type means packed: one length-delimited block of
                        // back-to-back varints. HasSubValue stays true until the block is used up.
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            values.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    // New values are appended, not substituted. For example, existing [5, 7] plus
                    // read [9] gives [5, 7, 9]. A later, non-adjacent run of field 266 comes
                    // through this case again and appends to the earlier result in the same way.
                    long[] existing = colliders;
                    int existingLength = (existing == null ? 0 : existing.Length);
                    // number is reused here as the existing length, which is also the offset in
                    // merged where the new values start.
                    number = existingLength;
                    long[] merged = new long[existingLength + values.Count];
                    // With no existing array there is nothing to copy, so a null Colliders becomes
                    // an array of just the values that were read.
                    if (number != 0)
                    {
                        colliders.CopyTo(merged, 0);
                    }
                    values.CopyTo(merged, number);
                    if (merged != null) { obj.Colliders = merged; }
                    break;
                // Unknown fields are skipped, but obj is still created first, so a message holding
                // only unknown fields returns a new instance.
                default: if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        }
        if ((object)obj == null) { global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor created = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor(); ProtoReader.NoteObject(created, reader); obj = created; }

        return obj;
    }

    /// <summary>
    /// Writes the camera rect as a nested message under 258 and the depth as a varint under 259. A
    /// null Rect and a depth of 0 are both omitted.
    /// </summary>
    private static void Write(PersistentGameViewCamera obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(PersistentGameViewCamera))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGameViewCamera), obj.GetType());
        }

        global::UnityEngine.Battlehub.SL2.PersistentRect aRect = obj.Rect;
        if (aRect != null)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
            // The rect body is written between StartSubItem and EndSubItem, so its length prefix
            // lets Read isolate it.
            SubItemToken rectToken = ProtoWriter.StartSubItem(aRect, writer);
            Write(aRect, writer);
            ProtoWriter.EndSubItem(rectToken, writer);
        }

        int aDepth = obj.Depth;
        if (aDepth != default(int))
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, writer);
            ProtoWriter.WriteInt32(aDepth, writer);
        }
    }

    /// <summary>
    /// Reads field 258 by merging into the existing Rect through the PersistentRect Read overload,
    /// and field 259 by setting Depth. Every other field is skipped, and the result is never null.
    /// </summary>
    private static PersistentGameViewCamera Read(PersistentGameViewCamera obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 258:
                    if ((object)obj == null) { PersistentGameViewCamera created = new PersistentGameViewCamera(); ProtoReader.NoteObject(created, reader); obj = created; }
                    global::UnityEngine.Battlehub.SL2.PersistentRect rect = obj.Rect;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    global::UnityEngine.Battlehub.SL2.PersistentRect readRect = Read(rect, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // A non-null rect result replaces Rect, so a Rect already set on obj is kept
                    // only when the nested Read hands back null.
                    if (readRect != null) { obj.Rect = readRect; }
                    break;
                case 259:
                    if ((object)obj == null) { PersistentGameViewCamera created = new PersistentGameViewCamera(); ProtoReader.NoteObject(created, reader); obj = created; }
                    int depth = reader.ReadInt32();
                    obj.Depth = depth;
                    break;
                default:
                    if ((object)obj == null) { PersistentGameViewCamera created = new PersistentGameViewCamera(); ProtoReader.NoteObject(created, reader); obj = created; }
                    reader.SkipField();
                    break;
            }
        }
        if ((object)obj == null) { PersistentGameViewCamera created = new PersistentGameViewCamera(); ProtoReader.NoteObject(created, reader); obj = created; }

        return obj;
    }

    /// <summary>
    /// PersistentOutline has no members to emit, so Write only enforces the exact runtime type, and
    /// its message body is always empty.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentOutline obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentOutline))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentOutline), obj.GetType());
        }
    }

    /// <summary>
    /// Consumes and discards every field, since no number maps to a member. The result is obj, or a
    /// new instance created on the first field or after the loop when obj was null.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentOutline Read(global::UnityEngine.UI.Battlehub.SL2.PersistentOutline obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Creation happens on the first field, as in the other Read methods, so NoteObject
            // sees the instance before anything is skipped.
            if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentOutline created = new global::UnityEngine.UI.Battlehub.SL2.PersistentOutline(); ProtoReader.NoteObject(created, reader); obj = created; }
            reader.SkipField();
        }
        if ((object)obj == null) { global::UnityEngine.UI.Battlehub.SL2.PersistentOutline created = new global::UnityEngine.UI.Battlehub.SL2.PersistentOutline(); ProtoReader.NoteObject(created, reader); obj = created; }

        return obj;
    }
}
