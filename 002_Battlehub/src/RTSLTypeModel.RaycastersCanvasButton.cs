/*
 * Serializes persistent surrogates of Unity UI and scene objects (shadow/outline, raycasters,
 * canvas, skybox, button, selectable) to and from protobuf through protobuf-net's ProtoWriter and
 * ProtoReader, as static Write/Read pairs on the RTSLTypeModel partial class. Writers emit a
 * member under its fixed field number only when it differs from zero, false or null. Readers loop
 * over field headers, fill matching members, skip unknown ones, and create the target lazily with
 * NoteObject. A derived type travels as a nested block under field 1025 inside its base's message,
 * and the base reader converts the instance to that derived type before reading the block.
 */
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Reads a PersistentShadow message into value, or into a new instance when value is null, and
    /// returns the filled object. That object may be a PersistentOutline when the stream carries
    /// field 1025. Fields 259 and 260 are nested messages and 261 is a boolean varint; every other
    /// number is skipped. A caller-supplied object is updated in place, so members absent from the
    /// stream keep their prior values.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentShadow Read(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns zero or less at the end of the
        // current message or sub-item, which ends the loop. Fields may arrive in any order, and a
        // repeated number overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            if (num == 259)
            {
                // Each branch creates the instance only on the first field that needs it and
                // registers it with the reader through NoteObject before any member is assigned.
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                    global::ProtoBuf.ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                // The current effectColor is handed to the nested reader so it can be filled in
                // place. StartSubItem and EndSubItem must bracket exactly that one nested call,
                // because the token marks where the length-prefixed sub-message ends.
                global::Battlehub.RTSL.PersistentColor persistentColor = value.effectColor;
                token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Battlehub.RTSL.PersistentColor color = RTSLTypeModel.Read(persistentColor, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Only a non-null result replaces effectColor, so this step never clears the
                // field.
                if (color != null)
                {
                    value.effectColor = color;
                }
            }
            else if (num == 260)
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                // Same pattern as effectColor: the existing effectDistance is read into, and the
                // assignment below happens only for a non-null result.
                global::UnityEngine.Battlehub.SL2.PersistentVector2 persistentVector = value.effectDistance;
                token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::UnityEngine.Battlehub.SL2.PersistentVector2 result = RTSLTypeModel.Read(persistentVector, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (result != null)
                {
                    value.effectDistance = result;
                }
            }
            else if (num == 261)
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                    global::ProtoBuf.ProtoReader.NoteObject(value4, source);
                    value = value4;
                }
                // On the write side a false flag is omitted, so a stream without field 261 leaves
                // useGraphicAlpha untouched rather than setting it false.
                bool useGraphicAlpha = source.ReadBoolean();
                value.useGraphicAlpha = useGraphicAlpha;
            }
            else if (num == 1025)
            {
                // Field 1025 carries the PersistentOutline part of the object. If a plain
                // PersistentShadow already exists, for example one created by an earlier field
                // 259, a new PersistentOutline is created and noted. That outline is given the
                // members read so far through ProtoReader.Merge, so effectColor and the others are
                // not lost when the instance changes type.
                if (value != null && !(value is global::UnityEngine.UI.Battlehub.SL2.PersistentOutline))
                {
                    global::ProtoBuf.ProtoReader source2 = source;
                    global::UnityEngine.UI.Battlehub.SL2.PersistentShadow from = value;
                    global::UnityEngine.UI.Battlehub.SL2.PersistentOutline persistentOutline = new global::UnityEngine.UI.Battlehub.SL2.PersistentOutline();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentOutline, source);
                    value = (global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)global::ProtoBuf.ProtoReader.Merge(source2, from, persistentOutline);
                }
                // When value was null, the cast yields null and the null is passed on, leaving
                // creation to the PersistentOutline reader. When value is already an outline, no
                // merge happens.
                global::UnityEngine.UI.Battlehub.SL2.PersistentOutline persistentOutline2 = (global::UnityEngine.UI.Battlehub.SL2.PersistentOutline)value;
                token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::UnityEngine.UI.Battlehub.SL2.PersistentOutline value5 = RTSLTypeModel.Read(persistentOutline2, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The outline returned by the nested reader replaces value. Any base fields that
                // follow in the stream therefore land on the derived instance, and that instance
                // is what the caller receives.
                value = value5;
            }
            else
            {
                // Unknown field numbers still force the instance to exist. SkipField then discards
                // the payload according to its wire type, so extra fields do not stop the read.
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value6 = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                    global::ProtoBuf.ProtoReader.NoteObject(value6, source);
                    value = value6;
                }
                source.SkipField();
            }
        }
        // An empty message, such as a zero-length sub-item where ReadFieldHeader returns 0 at
        // once, still produces a fresh PersistentShadow, so this reader never returns null.
        if (value == null)
        {
            global::UnityEngine.UI.Battlehub.SL2.PersistentShadow value7 = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
            global::ProtoBuf.ProtoReader.NoteObject(value7, source);
            value = value7;
        }
        return value;
    }

    /// <summary>
    /// Writes the subtype part of a PersistentBaseRaycaster. The base type has no members of its
    /// own here, so a plain PersistentBaseRaycaster produces no output at all, and a
    /// PersistentGraphicRaycaster produces only the field-1025 block.
    /// </summary>
    private static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster value, global::ProtoBuf.ProtoWriter dest)
    {
        global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster persistentGraphicRaycaster = value as global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster;
        // A PersistentGraphicRaycaster, or anything deriving from it, takes this branch. Its own
        // writer then rejects anything that is not exactly PersistentGraphicRaycaster.
        if (value is global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            // Field 1025 is length-delimited (WireType.String), and the derived fields are written
            // between StartSubItem and EndSubItem so the length prefix covers them. This subtype
            // block passes null to StartSubItem instead of the instance, unlike member sub-items
            // such as navigation further down.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
            RTSLTypeModel.Write(persistentGraphicRaycaster, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (value.GetType() != typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster))
        {
            // Any other class derived from PersistentBaseRaycaster has no field number in this
            // model, so writing one throws instead of dropping its data.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster), value.GetType());
        }
    }

    /// <summary>
    /// Reads a PersistentBaseRaycaster message. It returns a PersistentGraphicRaycaster when field
    /// 1025 is present and a plain PersistentBaseRaycaster otherwise; all other field numbers are
    /// skipped.
    /// </summary>
    private static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1025)
            {
                // An existing base instance is replaced by a new PersistentGraphicRaycaster, which
                // first receives the existing object's state through ProtoReader.Merge. An
                // instance that is already a graphic raycaster is reused as is.
                if (value != null && !(value is global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster))
                {
                    global::ProtoBuf.ProtoReader source2 = source;
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster from = value;
                    global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster persistentGraphicRaycaster = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentGraphicRaycaster, source);
                    value = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)global::ProtoBuf.ProtoReader.Merge(source2, from, persistentGraphicRaycaster);
                }
                // If value is still null here, null goes to the PersistentGraphicRaycaster reader
                // below, which creates and notes the instance itself.
                global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster persistentGraphicRaycaster2 = (global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)value;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value2 = RTSLTypeModel.Read(persistentGraphicRaycaster2, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // The derived object returned by the nested reader becomes the result of this
                // method.
                value = value2;
            }
            else
            {
                if (value == null)
                {
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster value3 = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                source.SkipField();
            }
        }
        // Guarantees a non-null result when the message had no fields or only field numbers that
        // were skipped before any instance existed.
        if (value == null)
        {
            global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster value4 = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
            global::ProtoBuf.ProtoReader.NoteObject(value4, source);
            value = value4;
        }
        return value;
    }

    /// <summary>
    /// Writes the two PersistentGraphicRaycaster members, 258 and 259. It is called directly and
    /// also from the base raycaster writer inside the field-1025 block, so these numbers live in
    /// that nested message and do not clash with the base's 1025.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because a subclass would carry members this writer does
        // not know.
        if (value.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster), value.GetType());
        }
        // A false flag is not written, so a reader that gets no field 258 leaves
        // ignoreReversedGraphics at whatever the target already holds. For example, reading this
        // output into an existing object whose flag is true keeps it true.
        bool ignoreReversedGraphics = value.ignoreReversedGraphics;
        if (ignoreReversedGraphics)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(ignoreReversedGraphics, dest);
        }
        // The enum goes out as its int32 value with a Variant header, and its zero member is
        // omitted like any other default. A negative value is sign-extended by the protobuf varint
        // encoding to ten bytes.
        global::UnityEngine.UI.GraphicRaycaster.BlockingObjects blockingObjects = value.blockingObjects;
        if (blockingObjects != (global::UnityEngine.UI.GraphicRaycaster.BlockingObjects)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)blockingObjects, dest);
        }
    }

    /// <summary>
    /// Reads the GraphicRaycaster fields: 258 as a boolean and 259 as an int32 cast to
    /// GraphicRaycaster.BlockingObjects. Other numbers are skipped, and a fresh instance is
    /// returned for an empty message.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster Read(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 258)
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
                    global::ProtoBuf.ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                bool ignoreReversedGraphics = source.ReadBoolean();
                value.ignoreReversedGraphics = ignoreReversedGraphics;
            }
            else if (num == 259)
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                // The enum cast does not validate the number, so any int32 in the stream is stored
                // as is, including values with no named member.
                global::UnityEngine.UI.GraphicRaycaster.BlockingObjects blockingObjects = (global::UnityEngine.UI.GraphicRaycaster.BlockingObjects)source.ReadInt32();
                value.blockingObjects = blockingObjects;
            }
            else
            {
                // Unrecognised numbers, including any future ones, are skipped after the instance
                // is ensured, so they never abort reading.
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
                    global::ProtoBuf.ProtoReader.NoteObject(value4, source);
                    value = value4;
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
            global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster value5 = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
            global::ProtoBuf.ProtoReader.NoteObject(value5, source);
            value = value5;
        }
        return value;
    }

    /// <summary>
    /// Writes the fourteen PersistentCanvas members under field numbers 256 through 269, each only
    /// when it differs from its default. Enums and ints go out as varints, floats as four-byte
    /// Fixed32, booleans only when true, the string only when non-null, and the long as an Int64
    /// varint.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentCanvas value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentCanvas))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentCanvas), value.GetType());
        }
        // The write order follows the field numbers, but readers do not depend on it, since the
        // read loop dispatches on each number as it arrives.
        global::UnityEngine.RenderMode renderMode = value.renderMode;
        if (renderMode != (global::UnityEngine.RenderMode)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)renderMode, dest);
        }
        float scaleFactor = value.scaleFactor;
        // Worked example: scaleFactor 1.5 emits the key (257 << 3) | 5 = 2061 as a varint, then
        // the four little-endian bytes of the float. Both 0f and -0f compare equal to zero and are
        // omitted, while NaN compares unequal and is written.
        if (scaleFactor != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(scaleFactor, dest);
        }
        float referencePixelsPerUnit = value.referencePixelsPerUnit;
        if (referencePixelsPerUnit != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(referencePixelsPerUnit, dest);
        }
        bool overridePixelPerfect = value.overridePixelPerfect;
        if (overridePixelPerfect)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(overridePixelPerfect, dest);
        }
        bool pixelPerfect = value.pixelPerfect;
        if (pixelPerfect)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(pixelPerfect, dest);
        }
        float planeDistance = value.planeDistance;
        if (planeDistance != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(planeDistance, dest);
        }
        bool overrideSorting = value.overrideSorting;
        if (overrideSorting)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(overrideSorting, dest);
        }
        int sortingOrder = value.sortingOrder;
        if (sortingOrder != 0)
        {
            // Worked example: sortingOrder 5 gives the key (263 << 3) | 0 = 2104 as a varint
            // followed by the single byte 5, while a negative order takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sortingOrder, dest);
        }
        int targetDisplay = value.targetDisplay;
        if (targetDisplay != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(targetDisplay, dest);
        }
        int sortingLayerID = value.sortingLayerID;
        if (sortingLayerID != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sortingLayerID, dest);
        }
        global::UnityEngine.AdditionalCanvasShaderChannels additionalShaderChannels = value.additionalShaderChannels;
        if (additionalShaderChannels != (global::UnityEngine.AdditionalCanvasShaderChannels)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)additionalShaderChannels, dest);
        }
        // Null is the only value skipped here. An empty string still writes field 267 with a zero
        // length, and the reader then assigns that empty string.
        string sortingLayerName = value.sortingLayerName;
        if (sortingLayerName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(sortingLayerName, dest);
        }
        // worldCamera is stored as a 64-bit number, not as a nested object, and zero is treated as
        // absent.
        long worldCamera = value.worldCamera;
        if (worldCamera != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(worldCamera, dest);
        }
        float normalizedSortingGridSize = value.normalizedSortingGridSize;
        if (normalizedSortingGridSize != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(normalizedSortingGridSize, dest);
        }
    }

    /// <summary>
    /// Reads a PersistentCanvas message field by field, mapping 256 to 269 back to the same members
    /// the writer uses. It returns a new noted instance when value is null, and skips unknown
    /// numbers, so a stream with extra fields still loads.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentCanvas Read(global::UnityEngine.Battlehub.SL2.PersistentCanvas value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 256)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value2 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                // Enum values come back through a cast from ReadInt32 with no range check, so
                // numbers outside the declared members are kept.
                global::UnityEngine.RenderMode renderMode = (global::UnityEngine.RenderMode)source.ReadInt32();
                value.renderMode = renderMode;
            }
            else if (num == 257)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value3 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                // ReadSingle matches the Fixed32 wire type the writer uses for all four float
                // fields.
                float scaleFactor = source.ReadSingle();
                value.scaleFactor = scaleFactor;
            }
            else if (num == 258)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value4 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value4, source);
                    value = value4;
                }
                float referencePixelsPerUnit = source.ReadSingle();
                value.referencePixelsPerUnit = referencePixelsPerUnit;
            }
            else if (num == 259)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value5 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value5, source);
                    value = value5;
                }
                bool overridePixelPerfect = source.ReadBoolean();
                value.overridePixelPerfect = overridePixelPerfect;
            }
            else if (num == 260)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value6 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value6, source);
                    value = value6;
                }
                bool pixelPerfect = source.ReadBoolean();
                value.pixelPerfect = pixelPerfect;
            }
            else if (num == 261)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value7 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value7, source);
                    value = value7;
                }
                float planeDistance = source.ReadSingle();
                value.planeDistance = planeDistance;
            }
            else if (num == 262)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value8 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value8, source);
                    value = value8;
                }
                bool overrideSorting = source.ReadBoolean();
                value.overrideSorting = overrideSorting;
            }
            else if (num == 263)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value9 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value9, source);
                    value = value9;
                }
                int sortingOrder = source.ReadInt32();
                value.sortingOrder = sortingOrder;
            }
            else if (num == 264)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value10 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value10, source);
                    value = value10;
                }
                int targetDisplay = source.ReadInt32();
                value.targetDisplay = targetDisplay;
            }
            else if (num == 265)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value11 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value11, source);
                    value = value11;
                }
                int sortingLayerID = source.ReadInt32();
                value.sortingLayerID = sortingLayerID;
            }
            else if (num == 266)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value12 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value12, source);
                    value = value12;
                }
                global::UnityEngine.AdditionalCanvasShaderChannels additionalShaderChannels = (global::UnityEngine.AdditionalCanvasShaderChannels)source.ReadInt32();
                value.additionalShaderChannels = additionalShaderChannels;
            }
            else if (num == 267)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value13 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value13, source);
                    value = value13;
                }
                string text = source.ReadString();
                // The null check keeps an existing sortingLayerName when the reader yields no
                // string; an empty string still overwrites it.
                if (text != null)
                {
                    value.sortingLayerName = text;
                }
            }
            else if (num == 268)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value14 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value14, source);
                    value = value14;
                }
                // Read as Int64 to match WriteInt64 in the writer; the number is copied with no
                // lookup.
                long worldCamera = source.ReadInt64();
                value.worldCamera = worldCamera;
            }
            else if (num == 269)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value15 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value15, source);
                    value = value15;
                }
                float normalizedSortingGridSize = source.ReadSingle();
                value.normalizedSortingGridSize = normalizedSortingGridSize;
            }
            else
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentCanvas value16 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
                    global::ProtoBuf.ProtoReader.NoteObject(value16, source);
                    value = value16;
                }
                source.SkipField();
            }
        }
        // Fallback so that an empty canvas message yields a fresh instance rather than null.
        if (value == null)
        {
            global::UnityEngine.Battlehub.SL2.PersistentCanvas value17 = new global::UnityEngine.Battlehub.SL2.PersistentCanvas();
            global::ProtoBuf.ProtoReader.NoteObject(value17, source);
            value = value17;
        }
        return value;
    }

    /// <summary>
    /// Writes the single PersistentSkybox member, material, as an Int64 varint under field 256,
    /// omitting it when zero. Any subclass is rejected.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentSkybox value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentSkybox))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentSkybox), value.GetType());
        }
        long material = value.material;
        if (material != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(material, dest);
        }
    }

    /// <summary>
    /// Reads field 256 into material and skips the rest. Like the other readers, it returns a new
    /// noted instance for an empty message and fills a supplied instance in place.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentSkybox Read(global::UnityEngine.Battlehub.SL2.PersistentSkybox value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 256)
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentSkybox value2 = new global::UnityEngine.Battlehub.SL2.PersistentSkybox();
                    global::ProtoBuf.ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                long material = source.ReadInt64();
                value.material = material;
            }
            else
            {
                if (value == null)
                {
                    global::UnityEngine.Battlehub.SL2.PersistentSkybox value3 = new global::UnityEngine.Battlehub.SL2.PersistentSkybox();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
            global::UnityEngine.Battlehub.SL2.PersistentSkybox value4 = new global::UnityEngine.Battlehub.SL2.PersistentSkybox();
            global::ProtoBuf.ProtoReader.NoteObject(value4, source);
            value = value4;
        }
        return value;
    }

    /// <summary>
    /// Writes PersistentButton's onClick as a nested message under field 256. This number belongs
    /// to the button's own block, which the PersistentSelectable writer places inside its field
    /// 1025, so it does not collide with the selectable's 262 to 269.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentButton value, global::ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButton))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButton), value.GetType());
        }
        global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent modelDeclaredValue = value.onClick;
        if (modelDeclaredValue != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.String, dest);
            // The instance is passed to StartSubItem, and the event is written through the
            // PersistentUnityEventBase overload, so its content is whatever that writer emits for
            // the base type.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(modelDeclaredValue, dest);
            RTSLTypeModel.Write((global::Battlehub.RTSL.PersistentUnityEventBase)modelDeclaredValue, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads a PersistentButton, filling onClick from field 256 and skipping all other numbers.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentButton Read(global::UnityEngine.UI.Battlehub.SL2.PersistentButton value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 256)
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentButton value2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentButton();
                    global::ProtoBuf.ProtoReader.NoteObject(value2, source);
                    value = value2;
                }
                global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent modelDeclaredValue = value.onClick;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The current onClick is read into through the PersistentUnityEventBase reader and
                // the result is cast back. The cast requires that reader to return a
                // PersistentButtonNestedButtonClickedEvent or null, and throws
                // InvalidCastException for any other type.
                global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent obj = (global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)RTSLTypeModel.Read((global::Battlehub.RTSL.PersistentUnityEventBase)modelDeclaredValue, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                // A null result leaves the existing onClick in place.
                if (obj != null)
                {
                    value.onClick = obj;
                }
            }
            else
            {
                if (value == null)
                {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentButton value3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentButton();
                    global::ProtoBuf.ProtoReader.NoteObject(value3, source);
                    value = value3;
                }
                source.SkipField();
            }
        }
        if (value == null)
        {
            global::UnityEngine.UI.Battlehub.SL2.PersistentButton value4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentButton();
            global::ProtoBuf.ProtoReader.NoteObject(value4, source);
            value = value4;
        }
        return value;
    }

    /// <summary>
    /// Writes a PersistentSelectable in two parts. For a PersistentButton, the button's own members
    /// go first as a field-1025 block; the selectable's members 262 to 269 follow, each only when
    /// non-default. Unlike the raycaster writer, the base here has members of its own, so a button
    /// produces both parts in the same message.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable value, global::ProtoBuf.ProtoWriter dest)
    {
        global::UnityEngine.UI.Battlehub.SL2.PersistentButton persistentButton = value as global::UnityEngine.UI.Battlehub.SL2.PersistentButton;
        global::ProtoBuf.SubItemToken token;
        // The 'as' cast above and this 'is' test agree, so persistentButton is non-null inside the
        // branch.
        if (value is global::UnityEngine.UI.Battlehub.SL2.PersistentButton)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            // The token variable is reused for every sub-item in this method. Each StartSubItem
            // must be closed by its matching EndSubItem before the next one opens.
            token = global::ProtoBuf.ProtoWriter.StartSubItem((object)null, dest);
            RTSLTypeModel.Write(persistentButton, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if (value.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable))
        {
            // Other subclasses are rejected. Execution reaches the member writes below only for a
            // PersistentButton or an exact PersistentSelectable.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable), value.GetType());
        }
        // The nested members navigation, colors, spriteState and animationTriggers are each
        // written as a length-delimited sub-message only when non-null, with the instance passed
        // to StartSubItem.
        global::UnityEngine.UI.Battlehub.SL2.PersistentNavigation navigation = value.navigation;
        if (navigation != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(navigation, dest);
            RTSLTypeModel.Write(navigation, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // transition is an enum written as an int32 varint, and its zero member is omitted.
        global::UnityEngine.UI.Selectable.Transition transition = value.transition;
        if (transition != (global::UnityEngine.UI.Selectable.Transition)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32((int)transition, dest);
        }
        global::UnityEngine.UI.Battlehub.SL2.PersistentColorBlock colors = value.colors;
        if (colors != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(colors, dest);
            RTSLTypeModel.Write(colors, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState spriteState = value.spriteState;
        if (spriteState != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(spriteState, dest);
            RTSLTypeModel.Write(spriteState, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers animationTriggers = value.animationTriggers;
        if (animationTriggers != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(animationTriggers, dest);
            RTSLTypeModel.Write(animationTriggers, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // targetGraphic and image are stored as 64-bit numbers rather than nested objects, and
        // zero counts as absent.
        long targetGraphic = value.targetGraphic;
        if (targetGraphic != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(targetGraphic, dest);
        }
        // interactable is written only when true. A reader that does not see field 268 keeps the
        // target's existing value, so a false flag is not carried by this message.
        bool interactable = value.interactable;
        if (interactable)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(interactable, dest);
        }
        long image = value.image;
        if (image != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(image, dest);
        }
    }
}
