/*
 * Serializes and deserializes several persistent types with protobuf-net by hand: bounds, a color
 * block in both its persistent and engine forms, and a small hierarchy of persistent unity events.
 * Each Read loops over field headers until the reader reports none left. It creates its target
 * only when needed, registers it with the reader, merges nested messages into any existing value
 * and skips field numbers it does not handle. Each Write rejects unexpected runtime types, emits
 * only non-null or non-zero members, and wraps every nested object in a sub-item. A derived event
 * type travels as a nested field of its base (1025 to 1027 under the event base, 1032 under the
 * unity event), and Read swaps its result for the derived object when such a field arrives.
 */
#pragma warning disable CS0169
#pragma warning disable CS0414

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a bounds message by casting the incoming struct to its persistent class, filling that
    /// object and casting it back. Field 256 holds the center and 258 the extents; every other
    /// number, 257 included, is skipped. An empty message leaves the loop unrun, so the result is
    /// the converted input, or a new persistent object if the conversion gave null.
    /// </summary>
    static UnityEngine.Bounds Read(UnityEngine.Bounds value, ProtoBuf.ProtoReader reader)
    {
        UnityEngine.Battlehub.SL2.PersistentBounds bounds = (UnityEngine.Battlehub.SL2.PersistentBounds)value;
        int field = 0;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is the
        // only way this loop ends.
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 256:
                    // The target is created and registered with the reader only when a field
                    // actually arrives, before any nested content is read into it.
                    if (((object)bounds) == null) ProtoBuf.ProtoReader.NoteObject(bounds = new UnityEngine.Battlehub.SL2.PersistentBounds(), reader);
                    Battlehub.RTSL.PersistentVector3 center = bounds.center;
                    // The current center is passed in so the nested Read can merge into it; the
                    // sub-item token limits how much of the stream that Read may consume.
                    ProtoBuf.SubItemToken centerToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentVector3 newCenter = Read(center, reader); ProtoBuf.ProtoReader.EndSubItem(centerToken, reader);
                    // A null result keeps the previous center rather than clearing it.
                    if (newCenter != null)
                    {
                        bounds.center = newCenter;
                    }
                    continue;
                case 258:
                    if (((object)bounds) == null) ProtoBuf.ProtoReader.NoteObject(bounds = new UnityEngine.Battlehub.SL2.PersistentBounds(), reader);
                    // Same merge pattern as the center, applied to the extents field.
                    Battlehub.RTSL.PersistentVector3 extents = bounds.extents;
                    ProtoBuf.SubItemToken extentsToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentVector3 newExtents = Read(extents, reader); ProtoBuf.ProtoReader.EndSubItem(extentsToken, reader);
                    if (newExtents != null)
                    {
                        bounds.extents = newExtents;
                    }
                    continue;
                default:
                    if (((object)bounds) == null) ProtoBuf.ProtoReader.NoteObject(bounds = new UnityEngine.Battlehub.SL2.PersistentBounds(), reader);
                    // Unhandled fields are consumed and dropped so the reader stays aligned on the
                    // next header.
                    reader.SkipField();
                    continue;
            }
        // Guarantees a non-null object even when the message had no fields at all.
        if (((object)bounds) == null) ProtoBuf.ProtoReader.NoteObject(bounds = new UnityEngine.Battlehub.SL2.PersistentBounds(), reader);
        // The filled persistent object is cast back to the engine struct for the caller.
        return value = (UnityEngine.Bounds)bounds;
    }

    /// <summary>
    /// This event type has no fields of its own, so writing it only checks that the runtime type is
    /// exactly this class; a further-derived type throws, and nothing is emitted otherwise.
    /// </summary>
    static void Write(UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent), ((object)value).GetType());
        }
    }

    /// <summary>
    /// Every field is consumed and discarded because this type reads none. The result is the given
    /// instance or a new one, so even an empty sub-item yields an object.
    /// </summary>
    static UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent Read(UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent value, ProtoBuf.ProtoReader reader)
    {
        int field = 0;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent(), reader);
                    reader.SkipField();
                    continue;
            }
        if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent(), reader);
        return value;
    }

    /// <summary>
    /// If the event is the clicked-event subtype, that subtype goes out as nested field 1032;
    /// otherwise the runtime type must be exactly the unity event. The base class's own data, the
    /// calls, is written afterwards by the base writer that calls this method, not here.
    /// </summary>
    static void Write(Battlehub.RTSL.PersistentUnityEvent value, ProtoBuf.ProtoWriter writer)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent clickedEvent = value as UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent;
        if (clickedEvent != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1032, ProtoBuf.WireType.String, writer);
            // Null is passed as the sub-item instance, whereas the call entries further down pass
            // the object being written.
            ProtoBuf.SubItemToken clickedEventToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(clickedEvent, writer);
            ProtoBuf.ProtoWriter.EndSubItem(clickedEventToken, writer);
        }
        else
        {
            if (((object)value).GetType() != typeof(Battlehub.RTSL.PersistentUnityEvent))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentUnityEvent), ((object)value).GetType());
            }
        }
    }

    /// <summary>
    /// Reads the body of the unity-event sub-item. Only field 1032 means something here, and it
    /// replaces the result with the clicked-event subtype; anything else is skipped.
    /// </summary>
    static Battlehub.RTSL.PersistentUnityEvent Read(Battlehub.RTSL.PersistentUnityEvent value, ProtoBuf.ProtoReader reader)
    {
        int field = 0;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1032:
                    // If an object of another type already exists, a new clicked event is created,
                    // registered, and handed the existing object's state through Merge, so data
                    // read before the type became known is kept. When value is null the cast below
                    // yields null and the nested Read creates the instance itself.
                    if (value != null && !(value is UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)) { UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent mergedEvent = new UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent(); ProtoBuf.ProtoReader.NoteObject(mergedEvent, reader); value = (Battlehub.RTSL.PersistentUnityEvent)ProtoBuf.ProtoReader.Merge(reader, value, mergedEvent); }
                    UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent clickedEvent = (UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)value;
                    ProtoBuf.SubItemToken clickedEventToken = ProtoBuf.ProtoReader.StartSubItem(reader); UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent readEvent = Read(clickedEvent, reader); ProtoBuf.ProtoReader.EndSubItem(clickedEventToken, reader);
                    // The returned object replaces value, so the caller ends up holding the most
                    // derived type that appeared in the stream.
                    value = readEvent;
                    continue;
                default:
                    // A field other than 1032 still forces a plain unity event into existence
                    // before it is skipped.
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new Battlehub.RTSL.PersistentUnityEvent(), reader);
                    reader.SkipField();
                    continue;
            }
        // An empty sub-item produces a plain unity event rather than null.
        if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new Battlehub.RTSL.PersistentUnityEvent(), reader);
        return value;
    }

    /// <summary>
    /// Checks run in order: unity event as 1025, expose-to-editor event as 1026, cull-state event
    /// as 1027. The subtype field precedes the calls on the wire, so a reader normally switches to
    /// the derived object before appending calls to it.
    /// </summary>
    static void Write(Battlehub.RTSL.PersistentUnityEventBase value, ProtoBuf.ProtoWriter writer)
    {
        Battlehub.RTSL.PersistentUnityEvent unityEvent = value as Battlehub.RTSL.PersistentUnityEvent;
        if (unityEvent != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken unityEventToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            Write(unityEvent, writer);
            ProtoBuf.ProtoWriter.EndSubItem(unityEventToken, writer);
        }
        else
        {
            // Tried only when the value is not a unity event.
            Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent exposeEvent = value as Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent;
            if (exposeEvent != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1026, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken exposeEventToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                Write(exposeEvent, writer);
                ProtoBuf.ProtoWriter.EndSubItem(exposeEventToken, writer);
            }
            else
            {
                // Tried only after both previous subtype checks failed.
                UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent cullEvent = value as UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent;
                if (cullEvent != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1027, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken cullEventToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(cullEvent, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(cullEventToken, writer);
                }
                else
                {
                    // Reached when none of the three subtypes matched; an exact base instance
                    // passes, any other derived type throws.
                    if (((object)value).GetType() != typeof(Battlehub.RTSL.PersistentUnityEventBase))
                    {
                        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentUnityEventBase), ((object)value).GetType());
                    }
                }
            }
        }
        // Each non-null call goes out as its own field-1 entry; null entries are dropped. For
        // example, an array of call A, null and call B is written as two entries and reads back as
        // two elements, A then B.
        Battlehub.RTSL.PersistentPersistentCall[] calls = value.m_calls;
        if (calls != null)
        {
            foreach (Battlehub.RTSL.PersistentPersistentCall call in calls)
            {
                if (call != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // The call object itself is given to StartSubItem here, unlike the subtype
                    // branches above, which pass null.
                    ProtoBuf.SubItemToken callToken = ProtoBuf.ProtoWriter.StartSubItem(call, writer);
                    Write(call, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(callToken, writer);
                }
            }
        }
    }

    /// <summary>
    /// Reads the event base. Field 1 appends calls; fields 1025, 1026 and 1027 swap the result for
    /// the matching subtype, carrying over any state already read; anything else is skipped. The
    /// returned object may therefore be a derived type even though the declared type is the base.
    /// </summary>
    static Battlehub.RTSL.PersistentUnityEventBase Read(Battlehub.RTSL.PersistentUnityEventBase value, ProtoBuf.ProtoReader reader)
    {
        int field = 0;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
                    // Calls already on the object are kept and the new ones appended after them,
                    // so reading into an existing event extends its array rather than replacing
                    // it.
                    Battlehub.RTSL.PersistentPersistentCall[] existingCalls = value.m_calls;
                    System.Collections.Generic.List<Battlehub.RTSL.PersistentPersistentCall> readCalls = new System.Collections.Generic.List<Battlehub.RTSL.PersistentPersistentCall>();
                    // The field number is remembered so the do-while below can take a run of
                    // consecutive field-1 entries in one pass.
                    int number = reader.FieldNumber;
                    do
                    {
                        // Each call is read into a fresh object, passing null, rather than merged
                        // into an existing element.
                        System.Collections.Generic.List<Battlehub.RTSL.PersistentPersistentCall> target = readCalls; ProtoBuf.SubItemToken callToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentPersistentCall call = Read((Battlehub.RTSL.PersistentPersistentCall)null, reader); ProtoBuf.ProtoReader.EndSubItem(callToken, reader);
                        target.Add(call);
                    } while (reader.TryReadFieldHeader(number));
                    Battlehub.RTSL.PersistentPersistentCall[] previousCalls = existingCalls;
                    // number is reused here as the old array length. Example: 2 existing calls and
                    // 3 newly read give a 5-element array, old calls at indexes 0 and 1, new ones
                    // at 2 to 4.
                    number = ((previousCalls == null) ? 0 : (previousCalls.Length));
                    // The new array is assigned to m_calls before it is filled; the copies below
                    // complete it in place.
                    Battlehub.RTSL.PersistentPersistentCall[] mergedCalls = value.m_calls = new Battlehub.RTSL.PersistentPersistentCall[number + readCalls.Count];
                    // Skipped when there was no previous array, since existingCalls may be null.
                    if (number != 0) existingCalls.CopyTo(mergedCalls, 0);
                    readCalls.CopyTo(mergedCalls, number);
                    continue;
                case 1025:
                    // Same type-change merge as for field 1032: an existing object of another type
                    // has its state moved into a new unity event before the nested Read fills it.
                    if (value != null && !(value is Battlehub.RTSL.PersistentUnityEvent)) { Battlehub.RTSL.PersistentUnityEvent mergedUnityEvent = new Battlehub.RTSL.PersistentUnityEvent(); ProtoBuf.ProtoReader.NoteObject(mergedUnityEvent, reader); value = (Battlehub.RTSL.PersistentUnityEventBase)ProtoBuf.ProtoReader.Merge(reader, value, mergedUnityEvent); }
                    Battlehub.RTSL.PersistentUnityEvent unityEvent = (Battlehub.RTSL.PersistentUnityEvent)value;
                    ProtoBuf.SubItemToken unityEventToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentUnityEvent readUnityEvent = Read(unityEvent, reader); ProtoBuf.ProtoReader.EndSubItem(unityEventToken, reader);
                    // From here on value is the unity event, so later field-1 entries append to
                    // its calls.
                    value = readUnityEvent;
                    continue;
                case 1026:
                    // Merges an existing object of another type into a new expose-to-editor event
                    // before reading its sub-item.
                    if (value != null && !(value is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)) { Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent mergedExposeEvent = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent(); ProtoBuf.ProtoReader.NoteObject(mergedExposeEvent, reader); value = (Battlehub.RTSL.PersistentUnityEventBase)ProtoBuf.ProtoReader.Merge(reader, value, mergedExposeEvent); }
                    Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent exposeEvent = (Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)value;
                    ProtoBuf.SubItemToken exposeEventToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent readExposeEvent = Read(exposeEvent, reader); ProtoBuf.ProtoReader.EndSubItem(exposeEventToken, reader);
                    value = readExposeEvent;
                    continue;
                case 1027:
                    // Merges an existing object of another type into a new cull-state event before
                    // reading its sub-item.
                    if (value != null && !(value is UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)) { UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent mergedCullEvent = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent(); ProtoBuf.ProtoReader.NoteObject(mergedCullEvent, reader); value = (Battlehub.RTSL.PersistentUnityEventBase)ProtoBuf.ProtoReader.Merge(reader, value, mergedCullEvent); }
                    UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent cullEvent = (UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)value;
                    ProtoBuf.SubItemToken cullEventToken = ProtoBuf.ProtoReader.StartSubItem(reader); UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent readCullEvent = Read(cullEvent, reader); ProtoBuf.ProtoReader.EndSubItem(cullEventToken, reader);
                    value = readCullEvent;
                    continue;
                default:
                    // A field this level does not handle still creates a base instance before
                    // being skipped.
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
                    reader.SkipField();
                    continue;
            }
        // An empty message produces a base event with no calls rather than null.
        if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
        return value;
    }

    /// <summary>
    /// Writes the four colors as nested messages 256 to 259 and the two floats as fixed 32-bit
    /// fields 260 and 261. Null colors and floats equal to zero are left out, so on read those
    /// members keep whatever the newly constructed object starts with.
    /// </summary>
    static void Write(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock value, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact persistent color block is accepted; any subclass throws before anything
        // is written.
        if (((object)value).GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock), ((object)value).GetType());
        }
        Battlehub.RTSL.PersistentColor normal = value.normalColor;
        if (normal != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken normalToken = ProtoBuf.ProtoWriter.StartSubItem(normal, writer);
            Write(normal, writer);
            ProtoBuf.ProtoWriter.EndSubItem(normalToken, writer);
        }
        Battlehub.RTSL.PersistentColor highlighted = value.highlightedColor;
        if (highlighted != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken highlightedToken = ProtoBuf.ProtoWriter.StartSubItem(highlighted, writer);
            Write(highlighted, writer);
            ProtoBuf.ProtoWriter.EndSubItem(highlightedToken, writer);
        }
        Battlehub.RTSL.PersistentColor pressed = value.pressedColor;
        if (pressed != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken pressedToken = ProtoBuf.ProtoWriter.StartSubItem(pressed, writer);
            Write(pressed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(pressedToken, writer);
        }
        Battlehub.RTSL.PersistentColor disabled = value.disabledColor;
        if (disabled != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken disabledToken = ProtoBuf.ProtoWriter.StartSubItem(disabled, writer);
            Write(disabled, writer);
            ProtoBuf.ProtoWriter.EndSubItem(disabledToken, writer);
        }
        float multiplier = value.colorMultiplier;
        // Example: a multiplier of 0 writes nothing, while 1.5 writes header 260 followed by its
        // four-byte float.
        if (multiplier != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(multiplier, writer);
        }
        float duration = value.fadeDuration;
        // Same zero rule as the multiplier: a zero fade duration is omitted entirely.
        if (duration != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
        }
    }

    /// <summary>
    /// Reads a persistent color block, merging each nested color into the one already present and
    /// assigning the two floats directly. Fields that do not appear leave their members as they
    /// were.
    /// </summary>
    static UnityEngine.UI.Battlehub.SL2.PersistentColorBlock Read(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock value, ProtoBuf.ProtoReader reader)
    {
        int field = 0;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 256:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    // The existing color is passed in so the nested Read can update it; only a
                    // non-null result replaces it.
                    Battlehub.RTSL.PersistentColor normal = value.normalColor;
                    ProtoBuf.SubItemToken normalToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newNormal = Read(normal, reader); ProtoBuf.ProtoReader.EndSubItem(normalToken, reader);
                    if (newNormal != null)
                    {
                        value.normalColor = newNormal;
                    }
                    continue;
                case 257:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor highlighted = value.highlightedColor;
                    ProtoBuf.SubItemToken highlightedToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newHighlighted = Read(highlighted, reader); ProtoBuf.ProtoReader.EndSubItem(highlightedToken, reader);
                    if (newHighlighted != null)
                    {
                        value.highlightedColor = newHighlighted;
                    }
                    continue;
                case 258:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor pressed = value.pressedColor;
                    ProtoBuf.SubItemToken pressedToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newPressed = Read(pressed, reader); ProtoBuf.ProtoReader.EndSubItem(pressedToken, reader);
                    if (newPressed != null)
                    {
                        value.pressedColor = newPressed;
                    }
                    continue;
                case 259:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor disabled = value.disabledColor;
                    ProtoBuf.SubItemToken disabledToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newDisabled = Read(disabled, reader); ProtoBuf.ProtoReader.EndSubItem(disabledToken, reader);
                    if (newDisabled != null)
                    {
                        value.disabledColor = newDisabled;
                    }
                    continue;
                // The Fixed32 payload is read back as a float and assigned without any check, zero
                // included.
                case 260:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    float multiplier = reader.ReadSingle();
                    value.colorMultiplier = multiplier;
                    continue;
                case 261:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    float duration = reader.ReadSingle();
                    value.fadeDuration = duration;
                    continue;
                // Field numbers other than 256 to 261 are consumed and ignored.
                default:
                    if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    reader.SkipField();
                    continue;
            }
        // An empty message still yields a new color block.
        if (((object)value) == null) ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
        return value;
    }

    /// <summary>
    /// Casts the engine struct to the persistent class and writes exactly the same field layout as
    /// the persistent writer above, so either form can be read back as the other.
    /// </summary>
    static void Write(UnityEngine.UI.ColorBlock value, ProtoBuf.ProtoWriter writer)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentColorBlock block = (UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)value;
        // The cast result must be exactly the persistent class; any other runtime type throws.
        if (((object)block).GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock), ((object)block).GetType());
        }
        Battlehub.RTSL.PersistentColor normal = block.normalColor;
        if (normal != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken normalToken = ProtoBuf.ProtoWriter.StartSubItem(normal, writer);
            Write(normal, writer);
            ProtoBuf.ProtoWriter.EndSubItem(normalToken, writer);
        }
        Battlehub.RTSL.PersistentColor highlighted = block.highlightedColor;
        if (highlighted != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken highlightedToken = ProtoBuf.ProtoWriter.StartSubItem(highlighted, writer);
            Write(highlighted, writer);
            ProtoBuf.ProtoWriter.EndSubItem(highlightedToken, writer);
        }
        Battlehub.RTSL.PersistentColor pressed = block.pressedColor;
        if (pressed != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken pressedToken = ProtoBuf.ProtoWriter.StartSubItem(pressed, writer);
            Write(pressed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(pressedToken, writer);
        }
        Battlehub.RTSL.PersistentColor disabled = block.disabledColor;
        if (disabled != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken disabledToken = ProtoBuf.ProtoWriter.StartSubItem(disabled, writer);
            Write(disabled, writer);
            ProtoBuf.ProtoWriter.EndSubItem(disabledToken, writer);
        }
        // Zero floats are omitted here as well, keeping both writers' output identical for equal
        // values.
        float multiplier = block.colorMultiplier;
        if (multiplier != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(multiplier, writer);
        }
        float duration = block.fadeDuration;
        if (duration != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(duration, writer);
        }
    }

    /// <summary>
    /// Mirrors the persistent color block reader but starts from the engine struct cast to its
    /// persistent class, and casts the filled object back at the end. Unhandled field numbers are
    /// skipped.
    /// </summary>
    static UnityEngine.UI.ColorBlock Read(UnityEngine.UI.ColorBlock value, ProtoBuf.ProtoReader reader)
    {
        UnityEngine.UI.Battlehub.SL2.PersistentColorBlock block = (UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)value;
        int field = 0;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 256:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor normal = block.normalColor;
                    // Merges into the color already held by the converted block; a null result
                    // keeps it.
                    ProtoBuf.SubItemToken normalToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newNormal = Read(normal, reader); ProtoBuf.ProtoReader.EndSubItem(normalToken, reader);
                    if (newNormal != null)
                    {
                        block.normalColor = newNormal;
                    }
                    continue;
                case 257:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor highlighted = block.highlightedColor;
                    ProtoBuf.SubItemToken highlightedToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newHighlighted = Read(highlighted, reader); ProtoBuf.ProtoReader.EndSubItem(highlightedToken, reader);
                    if (newHighlighted != null)
                    {
                        block.highlightedColor = newHighlighted;
                    }
                    continue;
                case 258:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor pressed = block.pressedColor;
                    ProtoBuf.SubItemToken pressedToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newPressed = Read(pressed, reader); ProtoBuf.ProtoReader.EndSubItem(pressedToken, reader);
                    if (newPressed != null)
                    {
                        block.pressedColor = newPressed;
                    }
                    continue;
                case 259:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    Battlehub.RTSL.PersistentColor disabled = block.disabledColor;
                    ProtoBuf.SubItemToken disabledToken = ProtoBuf.ProtoReader.StartSubItem(reader); Battlehub.RTSL.PersistentColor newDisabled = Read(disabled, reader); ProtoBuf.ProtoReader.EndSubItem(disabledToken, reader);
                    if (newDisabled != null)
                    {
                        block.disabledColor = newDisabled;
                    }
                    continue;
                case 260:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    // Read as a four-byte float, matching the Fixed32 wire type the writer uses
                    // for field 260.
                    float multiplier = reader.ReadSingle();
                    block.colorMultiplier = multiplier;
                    continue;
                case 261:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    float duration = reader.ReadSingle();
                    block.fadeDuration = duration;
                    continue;
                default:
                    if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    reader.SkipField();
                    continue;
            }
        // Covers the case where the conversion yielded null and no field arrived.
        if (((object)block) == null) ProtoBuf.ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
        // The persistent object, possibly created here, is cast back to the engine struct that the
        // caller receives.
        return value = (UnityEngine.UI.ColorBlock)block;
    }

}

#pragma warning restore CS0169
#pragma warning restore CS0414
