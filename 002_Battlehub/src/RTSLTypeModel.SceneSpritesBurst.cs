public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Rebuilds a Rect from one protobuf message by converting the incoming Rect to its
    /// PersistentRect form, filling that object field by field, and converting it back. Field 256
    /// carries x, 257 y, 262 width and 263 height, each as a single-precision float. Any other
    /// field number is skipped, so a stream with extra fields still loads.
    /// </summary>
    private static global::UnityEngine.Rect Read(global::UnityEngine.Rect value, global::ProtoBuf.ProtoReader reader)
    {
        // The incoming Rect becomes a PersistentRect through an explicit conversion, and that
        // object is what the loop fills; a field absent from the stream leaves whatever the
        // converted object already held.
        global::UnityEngine.Battlehub.SL2.PersistentRect persistent = (global::UnityEngine.Battlehub.SL2.PersistentRect)value;
        int fieldNumber;
        // ReadFieldHeader returns the next field number, and zero or less means the current
        // message has ended, so the loop consumes exactly one message. Fields can arrive in any
        // order, and a repeated field number overwrites the earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Each branch creates the target only if it is still null and registers it with
            // NoteObject before reading the payload, so the reader knows the object before any of
            // its content is consumed.
            if (fieldNumber == 256) {
                if (persistent == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect = new global::UnityEngine.Battlehub.SL2.PersistentRect();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentRect, reader);
                    persistent = persistentRect;
                }
                // ReadSingle reads the float for field 256. The numbers used are 256, 257, 262 and
                // 263, so 258 through 261 fall through to SkipField like any other unknown field.
                float number = reader.ReadSingle();
                persistent.x = number;
                continue;
            } else if (fieldNumber == 257) {
                if (persistent == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect2 = new global::UnityEngine.Battlehub.SL2.PersistentRect();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentRect2, reader);
                    persistent = persistentRect2;
                }
                float number = reader.ReadSingle();
                persistent.y = number;
                continue;
            } else if (fieldNumber == 262) {
                if (persistent == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect3 = new global::UnityEngine.Battlehub.SL2.PersistentRect();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentRect3, reader);
                    persistent = persistentRect3;
                }
                float number = reader.ReadSingle();
                persistent.width = number;
                continue;
            } else if (fieldNumber == 263) {
                if (persistent == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect4 = new global::UnityEngine.Battlehub.SL2.PersistentRect();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentRect4, reader);
                    persistent = persistentRect4;
                }
                float number = reader.ReadSingle();
                persistent.height = number;
                continue;
            }
            // For an unknown field an instance is still created, so a message holding only
            // unrecognised fields yields an object; SkipField then discards the payload according
            // to its wire type.
            if (persistent == null) {
                global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect5 = new global::UnityEngine.Battlehub.SL2.PersistentRect();
                global::ProtoBuf.ProtoReader.NoteObject(persistentRect5, reader);
                persistent = persistentRect5;
            }
            reader.SkipField();
        }
        // Reached when the message is empty, meaning ReadFieldHeader returned zero on its first
        // call, and the conversion produced null; a default-constructed PersistentRect is used
        // rather than failing.
        if (persistent == null) {
            global::UnityEngine.Battlehub.SL2.PersistentRect persistentRect6 = new global::UnityEngine.Battlehub.SL2.PersistentRect();
            global::ProtoBuf.ProtoReader.NoteObject(persistentRect6, reader);
            persistent = persistentRect6;
        }
        // Rect is a struct passed by value, so the decoded values reach the caller only through
        // this conversion and the return value, not through the parameter.
        value = (global::UnityEngine.Rect)persistent;
        return value;
    }
    /// <summary>
    /// Serializes a PersistentScene as an empty message: after the exact-type check no field is
    /// written, so the encoded body has zero bytes and the matching Read produces a default or
    /// supplied instance.
    /// </summary>
    private static void Write(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene value, global::ProtoBuf.ProtoWriter writer)
    {
        // The comparison uses the exact runtime type, so a subclass of PersistentScene is rejected
        // through ThrowUnexpectedSubtype instead of being written with the base layout.
        if (((global::System.Object)value).GetType() != typeof(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene), ((global::System.Object)value).GetType());
        }
    }
    /// <summary>
    /// Reads a PersistentScene message in which no field number is recognised: every field present
    /// is skipped, and the result is the passed-in instance, or a new registered one when none was
    /// supplied.
    /// </summary>
    private static global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene Read(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Creating the instance inside the loop as well as after it means the object exists
            // whether the message has fields or not; NoteObject is called once for each new
            // instance.
            if (value == null) {
                global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene = new global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene();
                global::ProtoBuf.ProtoReader.NoteObject(persistentScene, reader);
                value = persistentScene;
            }
            reader.SkipField();
        }
        if (value == null) {
            global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene2 = new global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene();
            global::ProtoBuf.ProtoReader.NoteObject(persistentScene2, reader);
            value = persistentScene2;
        }
        return value;
    }
    /// <summary>
    /// Writes a Scene by converting it to PersistentScene and applying the same exact-type check;
    /// like the PersistentScene overload it emits no fields, so both overloads produce the same
    /// empty body.
    /// </summary>
    private static void Write(global::UnityEngine.SceneManagement.Scene value, global::ProtoBuf.ProtoWriter writer)
    {
        global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene = (global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value;
        if (((global::System.Object)persistentScene).GetType() != typeof(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene), ((global::System.Object)persistentScene).GetType());
        }
    }
    /// <summary>
    /// Reads a Scene by converting the incoming value to PersistentScene, skipping every field in
    /// the message and converting the resulting object back; no stream content is copied into the
    /// result.
    /// </summary>
    private static global::UnityEngine.SceneManagement.Scene Read(global::UnityEngine.SceneManagement.Scene value, global::ProtoBuf.ProtoReader reader)
    {
        global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene = (global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (persistentScene == null) {
                global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene2 = new global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene();
                global::ProtoBuf.ProtoReader.NoteObject(persistentScene2, reader);
                persistentScene = persistentScene2;
            }
            // Every field is skipped, since this layout defines no field numbers.
            reader.SkipField();
        }
        if (persistentScene == null) {
            global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene persistentScene3 = new global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene();
            global::ProtoBuf.ProtoReader.NoteObject(persistentScene3, reader);
            persistentScene = persistentScene3;
        }
        // The returned Scene comes from converting the persistent object back; the value parameter
        // itself is not changed for the caller.
        value = (global::UnityEngine.SceneManagement.Scene)persistentScene;
        return value;
    }
    /// <summary>
    /// Writes the three sprite fields of a PersistentSpriteState as 64-bit varints: 256 for
    /// highlightedSprite, 257 for pressedSprite and 258 for disabledSprite. A field equal to zero
    /// is omitted, so reading such a message leaves that field at whatever the target held before.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((global::System.Object)value).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState), ((global::System.Object)value).GetType());
        }
        // Worked example: highlightedSprite 0, pressedSprite 42, disabledSprite 0 produces only
        // field 257. Its key is 257 shifted left by three with wire type 0 for varint, 2056,
        // written as the varint bytes 0x88 0x10, followed by the single byte 0x2A for 42.
        long num = value.highlightedSprite;
        if (num != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        long num2 = value.pressedSprite;
        if (num2 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        // WriteInt64 under the varint wire type does not zigzag-encode, so a negative sprite value
        // takes ten bytes on the wire.
        long num3 = value.disabledSprite;
        if (num3 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentSpriteState, merging into the supplied instance when one is given: only
    /// the field numbers present in the stream are assigned, so fields omitted for being zero keep
    /// their prior values rather than being reset.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState Read(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Field 256 maps to highlightedSprite; each known branch ends with continue, so the
            // lazy creation and SkipField below run only for unrecognised numbers.
            if (fieldNumber == 256) {
                if (value == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState, reader);
                    value = persistentSpriteState;
                }
                long num = reader.ReadInt64();
                value.highlightedSprite = num;
                continue;
            } else if (fieldNumber == 257) {
                if (value == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState2, reader);
                    value = persistentSpriteState2;
                }
                long num = reader.ReadInt64();
                value.pressedSprite = num;
                continue;
            } else if (fieldNumber == 258) {
                if (value == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState3, reader);
                    value = persistentSpriteState3;
                }
                long num = reader.ReadInt64();
                value.disabledSprite = num;
                continue;
            }
            // Fallback for field numbers other than 256, 257 and 258: the object is still created
            // and registered, then the field is skipped by its wire type without touching the
            // three sprite values.
            if (value == null) {
                global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState4, reader);
                value = persistentSpriteState4;
            }
            reader.SkipField();
        }
        // An empty message is what Write emits when all three fields are zero, so such a state
        // comes back as a fresh default instance when no target was supplied.
        if (value == null) {
            global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState5 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
            global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState5, reader);
            value = persistentSpriteState5;
        }
        return value;
    }
    /// <summary>
    /// Writes a UnityEngine.UI.SpriteState by converting it to PersistentSpriteState and then
    /// emitting the same field numbers, wire types and zero-omission rule as the
    /// PersistentSpriteState overload, so output from either Write can be parsed by either Read.
    /// </summary>
    private static void Write(global::UnityEngine.UI.SpriteState value, global::ProtoBuf.ProtoWriter writer)
    {
        global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState = (global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value;
        if (((global::System.Object)persistentSpriteState).GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState), ((global::System.Object)persistentSpriteState).GetType());
        }
        long num = persistentSpriteState.highlightedSprite;
        if (num != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        }
        long num2 = persistentSpriteState.pressedSprite;
        if (num2 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        long num3 = persistentSpriteState.disabledSprite;
        if (num3 != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(num3, writer);
        }
    }
    /// <summary>
    /// Reads a SpriteState using the PersistentSpriteState field layout: the incoming struct is
    /// converted to the persistent form, which supplies any field not present in the stream, and is
    /// converted back once the message ends.
    /// </summary>
    private static global::UnityEngine.UI.SpriteState Read(global::UnityEngine.UI.SpriteState value, global::ProtoBuf.ProtoReader reader)
    {
        global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState = (global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 256) {
                if (persistentSpriteState == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState2, reader);
                    persistentSpriteState = persistentSpriteState2;
                }
                long num2 = reader.ReadInt64();
                persistentSpriteState.highlightedSprite = num2;
                continue;
            } else if (fieldNumber == 257) {
                if (persistentSpriteState == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState3, reader);
                    persistentSpriteState = persistentSpriteState3;
                }
                long num2 = reader.ReadInt64();
                persistentSpriteState.pressedSprite = num2;
                continue;
            } else if (fieldNumber == 258) {
                if (persistentSpriteState == null) {
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState4, reader);
                    persistentSpriteState = persistentSpriteState4;
                }
                long num2 = reader.ReadInt64();
                persistentSpriteState.disabledSprite = num2;
                continue;
            }
            // Unknown numbers are skipped after the target exists, leaving the sprite fields as
            // they were.
            if (persistentSpriteState == null) {
                global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState5 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
                global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState5, reader);
                persistentSpriteState = persistentSpriteState5;
            }
            reader.SkipField();
        }
        if (persistentSpriteState == null) {
            global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState persistentSpriteState6 = new global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState();
            global::ProtoBuf.ProtoReader.NoteObject(persistentSpriteState6, reader);
            persistentSpriteState = persistentSpriteState6;
        }
        // SpriteState is a struct, so the caller must use the returned value; the parameter is
        // only a local copy.
        value = (global::UnityEngine.UI.SpriteState)persistentSpriteState;
        return value;
    }
    /// <summary>
    /// Serializes a PersistentExposeToEditorUnityEvent with no fields after the exact-type check,
    /// so its encoded body is empty.
    /// </summary>
    private static void Write(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((global::System.Object)value).GetType() != typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent), ((global::System.Object)value).GetType());
        }
    }
    /// <summary>
    /// Reads a PersistentExposeToEditorUnityEvent by skipping every field, returning the passed-in
    /// instance unchanged or a new registered instance when none was supplied.
    /// </summary>
    private static global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent Read(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent();
                global::ProtoBuf.ProtoReader.NoteObject(persistentExposeToEditorUnityEvent, reader);
                value = persistentExposeToEditorUnityEvent;
            }
            reader.SkipField();
        }
        if (value == null) {
            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent2 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent();
            global::ProtoBuf.ProtoReader.NoteObject(persistentExposeToEditorUnityEvent2, reader);
            value = persistentExposeToEditorUnityEvent2;
        }
        return value;
    }
    /// <summary>
    /// Writes a PersistentParticleSystemNestedBurst as up to seven fields in ascending number
    /// order: 256 time, 257 count as a nested message, 258 minCount, 259 maxCount, 260 cycleCount,
    /// 261 repeatInterval and 262 probability. Each scalar equal to zero, and a null count, is left
    /// out of the output.
    /// </summary>
    private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((global::System.Object)value).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst), ((global::System.Object)value).GetType());
        }
        // Floats use wire type Fixed32, four little-endian bytes, so the key for field 256 is 256
        // shifted left by three plus 5, 2053, encoded as 0x85 0x10. Negative zero compares equal
        // to 0f and is omitted too, while NaN compares unequal and is written.
        float num = value.time;
        if (num != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        // The count curve is written as a length-delimited sub-message: StartSubItem opens the
        // nested body, the MinMaxCurve overload of Write fills it, and EndSubItem closes it and
        // settles its length, so the three calls must stay paired and in this order.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = value.count;
        if (persistentParticleSystemNestedMinMaxCurve != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentParticleSystemNestedMinMaxCurve, writer);
            RTSLTypeModel.Write(persistentParticleSystemNestedMinMaxCurve, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // minCount and maxCount are 16-bit values written as varints; for example a minCount of 30
        // produces the key bytes 0x90 0x10 for field 258 followed by the single byte 0x1E.
        short num2 = value.minCount;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(num2, writer);
        }
        short num3 = value.maxCount;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(num3, writer);
        }
        // cycleCount goes out as a 32-bit varint under field 260 and, like the other scalars, is
        // left out when zero.
        int num4 = value.cycleCount;
        if (num4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        float num5 = value.repeatInterval;
        if (num5 != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num5, writer);
        }
        float num6 = value.probability;
        if (num6 != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentParticleSystemNestedBurst, merging into the supplied instance when there
    /// is one. Scalars are assigned directly, while the nested count is decoded into the existing
    /// curve object so that the curve's own absent fields are kept as well.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // Fields are matched by number rather than position, so the seven can arrive in any
            // order and an unknown number does not disturb the others.
            if (fieldNumber == 256) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst, reader);
                    value = persistentParticleSystemNestedBurst;
                }
                float num = reader.ReadSingle();
                value.time = num;
                continue;
            } else if (fieldNumber == 257) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst2 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst2, reader);
                    value = persistentParticleSystemNestedBurst2;
                }
                // The current count, possibly null, is passed to the MinMaxCurve overload of Read
                // so an existing curve can be filled in place. StartSubItem limits the reader to
                // the nested message and EndSubItem returns to the outer one, so the nested Read
                // must stay between the two calls.
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = value.count;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = RTSLTypeModel.Read(persistentParticleSystemNestedMinMaxCurve, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The curve is assigned only when the nested Read returned an object, so a null
                // result leaves the existing count in place.
                if (persistentParticleSystemNestedMinMaxCurve2 != null) {
                    value.count = persistentParticleSystemNestedMinMaxCurve2;
                }
                continue;
            } else if (fieldNumber == 258) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst3 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst3, reader);
                    value = persistentParticleSystemNestedBurst3;
                }
                // ReadInt16 pairs with WriteInt16 for fields 258 and 259, and ReadInt32 with
                // WriteInt32 for field 260, keeping the integer widths of Write and Read aligned.
                short num2 = reader.ReadInt16();
                value.minCount = num2;
                continue;
            } else if (fieldNumber == 259) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst4 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst4, reader);
                    value = persistentParticleSystemNestedBurst4;
                }
                short num2 = reader.ReadInt16();
                value.maxCount = num2;
                continue;
            } else if (fieldNumber == 260) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst5 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst5, reader);
                    value = persistentParticleSystemNestedBurst5;
                }
                int num3 = reader.ReadInt32();
                value.cycleCount = num3;
                continue;
            } else if (fieldNumber == 261) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst6 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst6, reader);
                    value = persistentParticleSystemNestedBurst6;
                }
                float num = reader.ReadSingle();
                value.repeatInterval = num;
                continue;
            } else if (fieldNumber == 262) {
                if (value == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst7 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst7, reader);
                    value = persistentParticleSystemNestedBurst7;
                }
                float num = reader.ReadSingle();
                value.probability = num;
                continue;
            }
            // Unknown field numbers are skipped after the instance exists, so a message with only
            // unrecognised fields still yields a registered object.
            if (value == null) {
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst8 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst8, reader);
                value = persistentParticleSystemNestedBurst8;
            }
            reader.SkipField();
        }
        // Handles the empty message, which Write produces when every scalar is zero and count is
        // null; the result is then a fresh default instance if none was supplied.
        if (value == null) {
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst9 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
            global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst9, reader);
            value = persistentParticleSystemNestedBurst9;
        }
        return value;
    }
    /// <summary>
    /// Writes a UnityEngine.ParticleSystem.Burst by converting it to
    /// PersistentParticleSystemNestedBurst and emitting the same fields, wire types and
    /// zero-omission rules as the persistent overload, so both give the same bytes for the same
    /// converted data.
    /// </summary>
    private static void Write(global::UnityEngine.ParticleSystem.Burst value, global::ProtoBuf.ProtoWriter writer)
    {
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value;
        if (((global::System.Object)persistentParticleSystemNestedBurst).GetType() != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst), ((global::System.Object)persistentParticleSystemNestedBurst).GetType());
        }
        float num = persistentParticleSystemNestedBurst.time;
        if (num != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        // A null count after conversion leaves field 257 out, and a reader then keeps whatever
        // curve its target already held.
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedBurst.count;
        if (persistentParticleSystemNestedMinMaxCurve != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(persistentParticleSystemNestedMinMaxCurve, writer);
            RTSLTypeModel.Write(persistentParticleSystemNestedMinMaxCurve, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        short num2 = persistentParticleSystemNestedBurst.minCount;
        if (num2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(num2, writer);
        }
        short num3 = persistentParticleSystemNestedBurst.maxCount;
        if (num3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(num3, writer);
        }
        int num4 = persistentParticleSystemNestedBurst.cycleCount;
        if (num4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        float num5 = persistentParticleSystemNestedBurst.repeatInterval;
        if (num5 != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num5, writer);
        }
        float num6 = persistentParticleSystemNestedBurst.probability;
        if (num6 != 0f) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num6, writer);
        }
    }
    /// <summary>
    /// Reads a ParticleSystem.Burst through the persistent form: the incoming struct is converted
    /// to a PersistentParticleSystemNestedBurst, the fields found in the message overwrite its
    /// values, including the nested count curve, and the object is converted back to Burst.
    /// </summary>
    private static global::UnityEngine.ParticleSystem.Burst Read(global::UnityEngine.ParticleSystem.Burst value, global::ProtoBuf.ProtoReader reader)
    {
        global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst = (global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 256) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst2 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst2, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst2;
                }
                float num = reader.ReadSingle();
                persistentParticleSystemNestedBurst.time = num;
                continue;
            } else if (fieldNumber == 257) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst3 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst3, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst3;
                }
                // The nested count is decoded in place as in the persistent overload: the existing
                // curve is handed to the nested Read and replaced only by a non-null result.
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = persistentParticleSystemNestedBurst.count;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = RTSLTypeModel.Read(persistentParticleSystemNestedMinMaxCurve, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                if (persistentParticleSystemNestedMinMaxCurve2 != null) {
                    persistentParticleSystemNestedBurst.count = persistentParticleSystemNestedMinMaxCurve2;
                }
                continue;
            } else if (fieldNumber == 258) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst4 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst4, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst4;
                }
                short num2 = reader.ReadInt16();
                persistentParticleSystemNestedBurst.minCount = num2;
                continue;
            } else if (fieldNumber == 259) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst5 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst5, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst5;
                }
                short num2 = reader.ReadInt16();
                persistentParticleSystemNestedBurst.maxCount = num2;
                continue;
            } else if (fieldNumber == 260) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst6 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst6, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst6;
                }
                int num3 = reader.ReadInt32();
                persistentParticleSystemNestedBurst.cycleCount = num3;
                continue;
            } else if (fieldNumber == 261) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst7 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst7, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst7;
                }
                float num = reader.ReadSingle();
                persistentParticleSystemNestedBurst.repeatInterval = num;
                continue;
            } else if (fieldNumber == 262) {
                if (persistentParticleSystemNestedBurst == null) {
                    global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst8 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                    global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst8, reader);
                    persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst8;
                }
                float num = reader.ReadSingle();
                persistentParticleSystemNestedBurst.probability = num;
                continue;
            }
            // Unrecognised fields are skipped once the target exists, leaving the decoded values
            // untouched.
            if (persistentParticleSystemNestedBurst == null) {
                global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst9 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
                global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst9, reader);
                persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst9;
            }
            reader.SkipField();
        }
        if (persistentParticleSystemNestedBurst == null) {
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst persistentParticleSystemNestedBurst10 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst();
            global::ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedBurst10, reader);
            persistentParticleSystemNestedBurst = persistentParticleSystemNestedBurst10;
        }
        // Burst is a struct, so the decoded result reaches the caller only through this conversion
        // and the return value.
        value = (global::UnityEngine.ParticleSystem.Burst)persistentParticleSystemNestedBurst;
        return value;
    }
}
