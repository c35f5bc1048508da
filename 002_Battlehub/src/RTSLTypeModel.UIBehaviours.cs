/*
 * Serializes and deserializes the Persistent* behaviour and UI wrapper classes with protobuf-net's
 * low-level ProtoWriter and ProtoReader, and encodes inheritance as nested length-delimited
 * sub-messages. Each Write overload tests the object's runtime type against the subtypes it knows.
 * It writes the matching subtype's field number and recurses into that subtype's Write inside a
 * sub-item, so a derived object becomes a chain of nested messages from base to leaf. Each Read
 * overload walks field headers, and on a subtype field it switches the current object to that
 * subtype if needed, then recurses into the subtype's Read within the sub-item's bounds. The field
 * number a Write uses for a subtype must equal the case label in the matching Read, and only
 * PersistentShadow's Write also emits data fields of its own, after its subtype branch.
 */
using System;
using System.Reflection.Emit;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the subtype envelope for a base input module. A PersistentPointerInputModule, or
    /// anything that passes that 'is' test, goes into field 1025 as a nested message. An exact
    /// PersistentBaseInputModule writes nothing at this level, and any other runtime type is
    /// rejected.
    /// </summary>
    private static void Write(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule item, ProtoBuf.ProtoWriter dest)
    {
        if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)
        {
            // Wire type String marks the field as length-delimited, which is how protobuf-net
            // frames a nested message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-prefixed region with no instance passed for it, and
            // the returned token must reach the matching EndSubItem so the region is closed.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // The cast makes overload resolution pick the PersistentPointerInputModule Write,
            // which can nest one more subtype, giving one sub-message per inheritance level.
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule))
        {
            // Reached only when the runtime type is neither the exact base nor the one known
            // subtype; ThrowUnexpectedSubtype receives both the expected base type and the actual
            // type.
            ThrowUnexpectedSubtype(typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule), ((object)item).GetType());
        }
    }

    /// <summary>
    /// Reads a base input module into obj, which may be null, a plain base instance or already a
    /// subtype. The returned reference can differ from obj, because meeting field 1025 replaces it
    /// with a PersistentPointerInputModule, so callers must keep the result.
    /// </summary>
    private static UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule Read(UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop runs until ReadFieldHeader gives 0 or less, which inside a sub-item means that
        // nested message has ended.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1025:
                {
                    // Upgrade step: when an instance exists but is not yet the subtype, a new
                    // subtype object is created and registered. ProtoReader.Merge is then given
                    // the old and new objects, and its result replaces obj so the nested fields
                    // land on the subtype. When obj is null nothing is created here, and the
                    // recursive Read builds the subtype itself.
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule))
                    {
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule();
                        // NoteObject registers the new instance with the reader, as every path in
                        // this file does when it creates an object.
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    // After the step above, obj is either null or already a
                    // PersistentPointerInputModule, so this cast cannot fail.
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)obj;
                    // The token bounds the nested Read to this sub-message's length, so the inner
                    // loop stops at the sub-item's end and does not consume the outer fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The inner Read may return a new instance, for example when obj was null, so
                    // obj is reassigned to hold the most derived object.
                    obj = value;
                    break;
                }
                default:
                {
                    // Even an unrecognised field guarantees an object exists first, so a message
                    // made only of unknown fields still yields a plain base instance.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule(), source);
                    // SkipField discards the value of any field number this level does not handle,
                    // whatever its wire type.
                    source.SkipField();
                    break;
                }
            }
        }
        // Covers a message with no fields at all, so the method never returns null and falls back
        // to the exact base type.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule(), source);
        return obj;
    }

    /// <summary>
    /// Writes the subtype envelope for PersistentUIBehaviour and chooses among six derived families
    /// with field numbers 1025 to 1030. The 'is' tests run in a fixed order and the first match
    /// wins. Reordering the branches or changing a number changes the encoding and must be mirrored
    /// in the case labels of the matching Read. An exact PersistentUIBehaviour writes no field
    /// here.
    /// </summary>
    private static void Write(UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour item, ProtoBuf.ProtoWriter dest)
    {
        if(item is UnityEngine.UI.Battlehub.SL2.PersistentGraphic)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.UI.Battlehub.SL2.PersistentGraphic)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.UI.Battlehub.SL2.PersistentSelectable)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1026, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.UI.Battlehub.SL2.PersistentSelectable)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1027, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1028, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1029, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // An object that reaches this branch nests through the base-input-module Write. A
            // standalone input module taking this path therefore sits three sub-messages below
            // this level: 1029, then 1025 for the pointer level, then 1025 again for the
            // standalone level.
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1030, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour))
        {
            // Like every envelope here, a type that matches no branch and is not the exact base is
            // reported rather than written without its derived part.
            ThrowUnexpectedSubtype(typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour), ((object)item).GetType());
        }
    }

    /// <summary>
    /// Mirror of the UIBehaviour Write, where each case label from 1025 to 1030 selects the subtype
    /// to create and recurse into. For example, field 1025 with a nested message turns obj into a
    /// PersistentGraphic, created either here or by the inner Read, and that object is returned in
    /// place of the argument.
    /// </summary>
    private static UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour Read(UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // The Write side emits at most one of these subtype fields per message, because its
        // branches form an if/else chain.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1025:
                {
                    // Same upgrade rule as the input-module reader: an existing object of another
                    // type is swapped, through Merge, for a fresh PersistentGraphic before the
                    // nested fields are read.
                    if(obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentGraphic))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentGraphic subtype = new UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.UI.Battlehub.SL2.PersistentGraphic convertedItem = (UnityEngine.UI.Battlehub.SL2.PersistentGraphic)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.UI.Battlehub.SL2.PersistentGraphic value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1026:
                {
                    if(obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentSelectable))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentSelectable subtype = new UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.UI.Battlehub.SL2.PersistentSelectable convertedItem = (UnityEngine.UI.Battlehub.SL2.PersistentSelectable)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.UI.Battlehub.SL2.PersistentSelectable value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1027:
                {
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster))
                    {
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1028:
                {
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem))
                    {
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1029:
                {
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule))
                    {
                        // Created only when obj is non-null and not already an input module. A
                        // null obj is left for the nested Read, which allocates on its own.
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1030:
                {
                    if(obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect subtype = new UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect convertedItem = (UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                default:
                {
                    // An unknown field at this level makes sure obj exists as a plain
                    // PersistentUIBehaviour before skipping its value.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty UIBehaviour message still produces a non-null base instance.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour(), source);
        return obj;
    }

    /// <summary>
    /// Subtype envelope for PersistentMonoBehaviour, the widest root in this file. It writes field
    /// 1026 for PersistentExposeToEditor, 1028 for PersistentGameViewCamera and 1039 for
    /// PersistentUIBehaviour. The numbers are not contiguous, and each must match a case label in
    /// the Read below.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMonoBehaviour item, ProtoBuf.ProtoWriter dest)
    {
        if(item is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1026, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1028, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)
        {
            // Field 1039 is the entry into the whole UI hierarchy. An object that reaches the 1030
            // branch in the UIBehaviour Write and then the Outline branch is written as 1039, then
            // 1030, then 1025 for Shadow, then 1025 for Outline, and the Shadow level also carries
            // fields 259 to 261.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1039, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMonoBehaviour))
        {
            ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMonoBehaviour), ((object)item).GetType());
        }
    }

    /// <summary>
    /// Reads a MonoBehaviour that may belong to one of three derived families. Because an upgrade
    /// or the nested Read can replace obj, only the returned reference should be kept.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMonoBehaviour Read(UnityEngine.Battlehub.SL2.PersistentMonoBehaviour obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1026:
                {
                    if(obj != null && !(obj is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor))
                    {
                        Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor subtype = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor convertedItem = (Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1028:
                {
                    if(obj != null && !(obj is Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera))
                    {
                        Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera subtype = new Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera convertedItem = (Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                case 1039:
                {
                    // After switching to PersistentUIBehaviour, the nested Read dispatches again
                    // on its own field numbers 1025 to 1030.
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour))
                    {
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                default:
                {
                    // An unknown field keeps the object at the plain MonoBehaviour type, unless an
                    // earlier subtype field has already changed it.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMonoBehaviour(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message yields a plain PersistentMonoBehaviour and never null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.Battlehub.SL2.PersistentMonoBehaviour(), source);
        return obj;
    }

    /// <summary>
    /// One more level of the input-module chain, where field 1025 means
    /// PersistentStandaloneInputModule. Field numbers are scoped to each nested message, so this
    /// 1025 does not clash with the 1025 used one level up.
    /// </summary>
    private static void Write(UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule item, ProtoBuf.ProtoWriter dest)
    {
        if(item is UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule))
        {
            ThrowUnexpectedSubtype(typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule), ((object)item).GetType());
        }
    }

    /// <summary>
    /// Reads the pointer-input-module level. It returns a PersistentStandaloneInputModule when
    /// field 1025 is present, and otherwise obj or a new PersistentPointerInputModule.
    /// </summary>
    private static UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule Read(UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1025:
                {
                    // The upgrade runs only for a non-null obj that is not yet standalone, for
                    // example a pointer module created by an earlier unknown field.
                    if(obj != null && !(obj is UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule))
                    {
                        UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule subtype = new UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule convertedItem = (UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                default:
                {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        // Guarantees a non-null result for an empty pointer-level message.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule(), source);
        return obj;
    }

    /// <summary>
    /// Encodes PersistentShadow, and anything passing that 'is' test, under field 1025. As with the
    /// other envelopes, an exact PersistentBaseMeshEffect writes nothing at this level.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect item, ProtoBuf.ProtoWriter dest)
    {
        if(item is UnityEngine.UI.Battlehub.SL2.PersistentShadow)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.UI.Battlehub.SL2.PersistentShadow)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect))
        {
            ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect), ((object)item).GetType());
        }
    }

    /// <summary>
    /// Reads the mesh-effect level and returns a PersistentShadow when field 1025 is present,
    /// otherwise obj or a fresh PersistentBaseMeshEffect.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect Read(UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1025:
                {
                    // Converts an existing non-Shadow mesh effect through Merge before the Shadow
                    // sub-message is read into it.
                    if(obj != null && !(obj is UnityEngine.UI.Battlehub.SL2.PersistentShadow))
                    {
                        UnityEngine.UI.Battlehub.SL2.PersistentShadow subtype = new UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        ProtoBuf.ProtoReader.NoteObject(subtype, source);
                        obj = (UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)ProtoBuf.ProtoReader.Merge(source, obj, subtype);
                    }
                    UnityEngine.UI.Battlehub.SL2.PersistentShadow convertedItem = (UnityEngine.UI.Battlehub.SL2.PersistentShadow)obj;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    UnityEngine.UI.Battlehub.SL2.PersistentShadow value = Read(convertedItem, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj = value;
                    break;
                }
                default:
                {
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        // Empty message case: a new PersistentBaseMeshEffect is returned, never null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect(), source);
        return obj;
    }

    /// <summary>
    /// Unlike the other Write overloads here, Shadow first writes its subtype envelope and then its
    /// own fields 259, 260 and 261, all inside the sub-message its caller opened. For a
    /// PersistentOutline the output is field 1025 holding the Outline message, followed by the
    /// Shadow fields, so both levels share this one message.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentShadow item, ProtoBuf.ProtoWriter dest)
    {
        if(item is UnityEngine.UI.Battlehub.SL2.PersistentOutline)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1025, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write((UnityEngine.UI.Battlehub.SL2.PersistentOutline)item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(item.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentShadow))
        {
            ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentShadow), ((object)item).GetType());
        }
        // A null effectColor is left out entirely, so no field 259 appears.
        if(item.effectColor != null)
        {
            Battlehub.RTSL.PersistentColor value = item.effectColor;
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
            // Here the value itself is passed to StartSubItem, unlike the null used when opening
            // subtype envelopes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            // The static type of value selects the PersistentColor Write overload.
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // A null effectDistance writes no field 260.
        if(item.effectDistance != null)
        {
            UnityEngine.Battlehub.SL2.PersistentVector2 value = item.effectDistance;
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Only true is written. False writes nothing, so false and a missing field 261 look the
        // same on the wire.
        if(item.useGraphicAlpha)
        {
            bool value = item.useGraphicAlpha;
            // Variant is the varint wire type, used here to hold the bool.
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
