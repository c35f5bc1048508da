/*
 * Reads and writes these object, component, primitive-contract and list types in the protobuf wire
 * format through protobuf-net's ProtoReader and ProtoWriter. Each reader loops over field headers
 * until its message ends, makes its instance only when none was passed in, registers each new one
 * with NoteObject, and returns the instance the caller must keep. Class hierarchies travel as a
 * nested message under a subtype field number, and a reader that meets one after building a base
 * instance swaps in the subclass with Merge. Writers accept only exact runtime types. Array and
 * list readers take packed and unpacked values.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

/// <summary>
/// The overloads the other pieces call but none of them defines: the reader of PersistentObject,
/// the writers and readers of PersistentGameObject, PersistentMaterial and PersistentComponent,
/// and those of the bool, char, byte, short and int forms of PrimitiveContract&lt;T&gt; and of
/// List&lt;T&gt;. They follow the layouts the existing writers already emit.
/// </summary>
public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Mirror of Write(PersistentObject) in piece 3. A subtype field (1025 to 1045) turns the
    /// result into that subtype: a base instance created by an earlier field is replaced by the
    /// subtype and its state merged across, as the other base readers do. Fields 1 (name) and 2
    /// (hideFlags) then land on whatever instance is current.
    /// </summary>
    private static Battlehub.RTSL.PersistentObject Read(Battlehub.RTSL.PersistentObject value, ProtoReader reader) {
        int field;
        // ReadFieldHeader gives 0 at the end of this message or sub-item, so the loop takes every
        // field on this level and none of the parent's.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // Each case makes the base instance on demand, so a stream that starts with
                    // name or hideFlags still has an object to put it in.
                    if (value == null) {
                        Battlehub.RTSL.PersistentObject local = new Battlehub.RTSL.PersistentObject();
                        // NoteObject registers the new object with the reader at once, before any
                        // of its fields are read.
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    // ReadString reads a length-prefixed UTF-8 string.
                    string name = reader.ReadString();
                    // A null result leaves the current name as it is.
                    if ((object)name != null) value.name = name;
                    break;
                }
                case 2:
                    if (value == null) {
                        Battlehub.RTSL.PersistentObject local = new Battlehub.RTSL.PersistentObject();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    // hideFlags arrives as a varint; when the field is absent a new instance keeps
                    // 0.
                    value.hideFlags = reader.ReadInt32();
                    break;
                // Trace of the usual stream, subtype first: field 1025 arrives with value null, so
                // the check below is passed over, the nested read makes a PersistentGameObject,
                // and a later field 1 sets its name. If name came first instead, a base
                // PersistentObject would exist and be swapped for a game object here.
                case 1025:
                    // Swap only when an instance exists and is not yet of this subtype; one
                    // already of it is reused as is.
                    if (value != null && !(value is Battlehub.RTSL.PersistentGameObject)) {
                        Battlehub.RTSL.PersistentGameObject created = new Battlehub.RTSL.PersistentGameObject();
                        ProtoReader.NoteObject(created, reader);
                        // Merge copies the state gathered so far into created and returns it, so a
                        // name or hideFlags read earlier is kept.
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        // The token bounds the nested read to this field's length, so the subtype
                        // reader's loop stops at its end.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Casting a null value is allowed; the subtype reader then creates the
                        // instance, and its result becomes value.
                        value = Read((Battlehub.RTSL.PersistentGameObject)value, reader);
                        // EndSubItem closes the nested message and hands reading back to this
                        // level.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // 1028 picks PersistentMaterial; 1026 and 1027 have no case here and fall to
                // default.
                case 1028:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentMaterial)) {
                        UnityEngine.Battlehub.SL2.PersistentMaterial created = new UnityEngine.Battlehub.SL2.PersistentMaterial();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentMaterial)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // 1029 picks PersistentComponent, whose own subtypes sit one level deeper, inside
                // this nested message.
                case 1029:
                    if (value != null && !(value is Battlehub.RTSL.PersistentComponent)) {
                        Battlehub.RTSL.PersistentComponent created = new Battlehub.RTSL.PersistentComponent();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((Battlehub.RTSL.PersistentComponent)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // The cases from 1030 to 1044 repeat the same check, merge and nested read, each
                // for the type it names; numbers between them without a case go to default.
                case 1030:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentMesh)) {
                        UnityEngine.Battlehub.SL2.PersistentMesh created = new UnityEngine.Battlehub.SL2.PersistentMesh();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentMesh)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1032:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentTexture)) {
                        UnityEngine.Battlehub.SL2.PersistentTexture created = new UnityEngine.Battlehub.SL2.PersistentTexture();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentTexture)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1033:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentFlare)) {
                        UnityEngine.Battlehub.SL2.PersistentFlare created = new UnityEngine.Battlehub.SL2.PersistentFlare();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentFlare)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1034:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)) {
                        UnityEngine.Battlehub.SL2.PersistentPhysicMaterial created = new UnityEngine.Battlehub.SL2.PersistentPhysicMaterial();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1037:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentSprite)) {
                        UnityEngine.Battlehub.SL2.PersistentSprite created = new UnityEngine.Battlehub.SL2.PersistentSprite();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentSprite)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1042:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentAvatar)) {
                        UnityEngine.Battlehub.SL2.PersistentAvatar created = new UnityEngine.Battlehub.SL2.PersistentAvatar();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentAvatar)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1043:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)) {
                        UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController created = new UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1044:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentFont)) {
                        UnityEngine.Battlehub.SL2.PersistentFont created = new UnityEngine.Battlehub.SL2.PersistentFont();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentFont)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // A PersistentRuntimeScene passes this is-test as it derives from
                // PersistentRuntimePrefab, so an existing scene instance is kept rather than
                // replaced.
                case 1045:
                    if (value != null && !(value is Battlehub.RTSL.PersistentRuntimePrefab)) {
                        Battlehub.RTSL.PersistentRuntimePrefab created = new Battlehub.RTSL.PersistentRuntimePrefab();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentObject)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((Battlehub.RTSL.PersistentRuntimePrefab)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // Any other number, a subtype number without a case included, is skipped whole,
                // and value keeps its current type.
                default:
                    if (value == null) {
                        Battlehub.RTSL.PersistentObject local = new Battlehub.RTSL.PersistentObject();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    // SkipField uses the header's wire type to know how far to jump: one varint, a
                    // fixed width, or a whole length-delimited block such as a nested message.
                    reader.SkipField();
                    break;
            }
        }
        // An empty message still yields a base PersistentObject rather than null.
        if (value == null) {
            Battlehub.RTSL.PersistentObject local = new Battlehub.RTSL.PersistentObject();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        // The result can be a different object from the one passed in, after a Merge swap, so
        // callers must keep the returned instance.
        return value;
    }

    /// <summary>
    /// A game object has no fields of its own here; its name and hideFlags are written by
    /// Write(PersistentObject) after this sub-item.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentGameObject obj, ProtoWriter writer) {
        // An exact type test, not is: a class derived from PersistentGameObject has no field
        // number here and throws. Nothing else is written, so the game object's nested message is
        // empty and field 1025 alone carries its type.
        if (obj.GetType() != typeof(Battlehub.RTSL.PersistentGameObject))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentGameObject), obj.GetType());
        }
    }

    /// <summary>
    /// Every field is skipped. The result is always a non-null instance.
    /// </summary>
    private static Battlehub.RTSL.PersistentGameObject Read(Battlehub.RTSL.PersistentGameObject value, ProtoReader reader) {
        int field;
        // An empty nested message leaves the loop at once; the check after it still makes the
        // instance.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                Battlehub.RTSL.PersistentGameObject local = new Battlehub.RTSL.PersistentGameObject();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            // Each field is stepped over whole, nested messages included, so no unknown field
            // stops the read.
            reader.SkipField();
        }
        if (value == null) {
            Battlehub.RTSL.PersistentGameObject local = new Battlehub.RTSL.PersistentGameObject();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Like PersistentGameObject: no own fields, only the exact type is accepted.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMaterial obj, ProtoWriter writer) {
        // After the check nothing is written, so the material's nested message is empty as well.
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMaterial))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMaterial), obj.GetType());
        }
    }

    /// <summary>
    /// Every field is skipped. The result is always a non-null instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMaterial Read(UnityEngine.Battlehub.SL2.PersistentMaterial value, ProtoReader reader) {
        int field;
        // Whatever the nested message holds is consumed here, so the outer reader picks up right
        // after it.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                UnityEngine.Battlehub.SL2.PersistentMaterial local = new UnityEngine.Battlehub.SL2.PersistentMaterial();
                ProtoReader.NoteObject(local, reader);
                value = local;
            }
            reader.SkipField();
        }
        // Covers the empty message that Write(PersistentMaterial) produces.
        if (value == null) {
            UnityEngine.Battlehub.SL2.PersistentMaterial local = new UnityEngine.Battlehub.SL2.PersistentMaterial();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        return value;
    }

    /// <summary>
    /// Writes a component. Its subclass goes first as a nested message under its own field number
    /// (1025 to 1032), as Write(PersistentObject) does for its subtypes. A component has no fields
    /// of its own; any other subtype throws.
    /// </summary>
    private static void Write(Battlehub.RTSL.PersistentComponent obj, ProtoWriter writer) {
        // The first matching is-test wins, so a class derived from one tested earlier would be
        // written under that earlier number; a new subtype belongs ahead of its bases in this
        // chain.
        if (obj is Battlehub.RTSL.PersistentTransform) {
            // WireType.String marks the field as length-delimited; StartSubItem and EndSubItem
            // then fill it with the subtype's own message.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
            // Everything the subtype writer emits between StartSubItem and EndSubItem lands inside
            // field 1025, and its length is settled at EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((Battlehub.RTSL.PersistentTransform)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentBehaviour) {
            // These numbers count within the component's message: 1025 just above means a
            // transform, while in the object message it means a game object.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentBehaviour)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentCollider) {
            ProtoWriter.WriteFieldHeader(1027, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentCollider)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentRenderer) {
            ProtoWriter.WriteFieldHeader(1028, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentRenderer)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentMeshFilter) {
            ProtoWriter.WriteFieldHeader(1029, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentMeshFilter)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentRigidbody) {
            ProtoWriter.WriteFieldHeader(1030, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentRigidbody)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentParticleSystem) {
            ProtoWriter.WriteFieldHeader(1031, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentParticleSystem)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj is UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField) {
            ProtoWriter.WriteFieldHeader(1032, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)obj, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        else if (obj.GetType() != typeof(Battlehub.RTSL.PersistentComponent)) {
            // A subclass outside this list throws rather than being saved as a bare component.
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentComponent), obj.GetType());
        }
    }

    /// <summary>
    /// Mirror of Write(PersistentComponent): a subtype field picks the subclass, merging any base
    /// instance created before it. Unknown fields are skipped.
    /// </summary>
    private static Battlehub.RTSL.PersistentComponent Read(Battlehub.RTSL.PersistentComponent value, ProtoReader reader) {
        int field;
        // There is no case for name or hideFlags: those belong to the outer object message, whose
        // field 1029 wraps this one.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                // When nothing came before this field, value is null, the check is passed over,
                // and the transform reader makes the PersistentTransform itself.
                case 1025:
                    if (value != null && !(value is Battlehub.RTSL.PersistentTransform)) {
                        Battlehub.RTSL.PersistentTransform created = new Battlehub.RTSL.PersistentTransform();
                        ProtoReader.NoteObject(created, reader);
                        // Merge carries over what the earlier instance held when the type has to
                        // change.
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The transform reader fills its own fields inside the nested message and
                        // returns the instance to keep.
                        value = Read((Battlehub.RTSL.PersistentTransform)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1026:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentBehaviour)) {
                        UnityEngine.Battlehub.SL2.PersistentBehaviour created = new UnityEngine.Battlehub.SL2.PersistentBehaviour();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentBehaviour)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // Cases 1026 to 1032 follow the same steps, each for the type
                // Write(PersistentComponent) puts under that number.
                case 1027:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentCollider)) {
                        UnityEngine.Battlehub.SL2.PersistentCollider created = new UnityEngine.Battlehub.SL2.PersistentCollider();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentCollider)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1028:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentRenderer)) {
                        UnityEngine.Battlehub.SL2.PersistentRenderer created = new UnityEngine.Battlehub.SL2.PersistentRenderer();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentRenderer)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1029:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentMeshFilter)) {
                        UnityEngine.Battlehub.SL2.PersistentMeshFilter created = new UnityEngine.Battlehub.SL2.PersistentMeshFilter();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentMeshFilter)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1030:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentRigidbody)) {
                        UnityEngine.Battlehub.SL2.PersistentRigidbody created = new UnityEngine.Battlehub.SL2.PersistentRigidbody();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentRigidbody)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1031:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentParticleSystem)) {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystem created = new UnityEngine.Battlehub.SL2.PersistentParticleSystem();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentParticleSystem)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                case 1032:
                    if (value != null && !(value is UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)) {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField created = new UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField();
                        ProtoReader.NoteObject(created, reader);
                        value = (Battlehub.RTSL.PersistentComponent)ProtoReader.Merge(reader, value, created);
                    }
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        value = Read((UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)value, reader);
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                // Skips any field outside 1025 to 1032, first making a plain component if none
                // exists yet.
                default:
                    if (value == null) {
                        Battlehub.RTSL.PersistentComponent local = new Battlehub.RTSL.PersistentComponent();
                        ProtoReader.NoteObject(local, reader);
                        value = local;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // An empty component message, as a plain PersistentComponent writes, reads back as a plain
        // PersistentComponent.
        if (value == null) {
            Battlehub.RTSL.PersistentComponent local = new Battlehub.RTSL.PersistentComponent();
            ProtoReader.NoteObject(local, reader);
            value = local;
        }
        // As with PersistentObject, the caller must keep this returned instance, which may be a
        // subclass made here.
        return value;
    }

    #region PrimitiveContract forms
    /// <summary>
    /// Same layout as the long[] writer: one varint entry per element, nothing for null or empty.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<bool[]> obj, ProtoWriter writer)
    {
        // Comparing GetType for equality refuses subclasses of the contract, which this layout has
        // no field number for.
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<bool[]>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<bool[]>), tmp); }
        var tmp_Value = obj.Value;
        // As neither null nor empty writes anything, a reader given no instance returns Value null
        // for both.
        if (tmp_Value != null)
        {
            foreach (var z in tmp_Value)
            {
                // {true,false} becomes two field-1 entries holding 1 and 0; the readers also
                // accept the packed form, which this writer never emits.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(z, writer);
            }
        }
    }
    /// <summary>
    /// Same rule as the long contract: the default value is not written.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<bool> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<bool>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<bool>), tmp); }
        var tmp_Value = obj.Value;
        // false is the default, so only true reaches the stream.
        if (tmp_Value != default(bool))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Gathers each run of field-1 values into a list, then builds a new array of old length plus
    /// run length to hold them.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<bool[]> Read(Battlehub.RTSL.PrimitiveContract<bool[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        var tmp_new = new List<bool>();
                        // Unpacked entries carry a varint wire type; a packed run comes as one
                        // length-delimited field, so both shapes are accepted.
                        if (reader.WireType != WireType.String)
                        {
                            // TryReadFieldHeader moves on only while the next header is this same
                            // field 1, so a run of consecutive entries is read in one pass and any
                            // other field is left to the outer loop.
                            var field_Local = reader.FieldNumber;
                            do { tmp_new.Add(reader.ReadBoolean()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain in the packed block; each
                            // pass reads one varint.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadBoolean()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        // Appended after the values Value already holds, as the long[] reader does.
                        var old_Value = obj.Value;
                        var old_count = old_Value == null ? 0 : old_Value.Length;
                        // Example: Value {true} and a run of false,true give a new array of 1 + 2
                        // = 3 items, {true,false,true}.
                        var tmp_Value = new bool[old_count + tmp_new.Count];
                        // Copying only when old_count is nonzero also covers a null old Value.
                        if (old_count != 0) { old_Value.CopyTo(tmp_Value, 0); }
                        tmp_new.CopyTo(tmp_Value, old_count);
                        // A new array replaces Value; the old array object itself is left
                        // unchanged.
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // With no fields at all the result is a new contract whose Value is null.
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Field 1 overwrites Value; if it is absent, Value keeps its initial state.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<bool> Read(Battlehub.RTSL.PrimitiveContract<bool> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // If field 1 appears twice, say true then false, the second read leaves
                        // Value false.
                        obj.Value = reader.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // A new contract built here holds false, which matches a writer that left false out.
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the long[] writer: one varint entry per element, nothing for null or empty.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<char[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<char[]>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<char[]>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != null)
        {
            foreach (var z in tmp_Value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The char's 16-bit code goes out as an unsigned varint; 'A' is written as 65.
                ProtoWriter.WriteUInt16((ushort)z, writer);
            }
        }
    }
    /// <summary>
    /// Same rule as the long contract: the default value is not written.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<char> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<char>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<char>), tmp); }
        var tmp_Value = obj.Value;
        // '\0' is the default and writes nothing.
        if (tmp_Value != default(char))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt16((ushort)tmp_Value, writer);
        }
    }
    /// <summary>
    /// Same run, packed and grow steps as the bool[] reader, each value cast back from its 16-bit
    /// code.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<char[]> Read(Battlehub.RTSL.PrimitiveContract<char[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        var tmp_new = new List<char>();
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            // Casting the read ushort to char undoes the writer's cast exactly, as
                            // both are 16 bits wide.
                            do { tmp_new.Add((char)reader.ReadUInt16()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add((char)reader.ReadUInt16()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        // Appended after the values Value already holds, as the long[] reader does.
                        var old_Value = obj.Value;
                        var old_count = old_Value == null ? 0 : old_Value.Length;
                        // Example: Value {'a','b'} and a run of one 'c' give a new array of 3,
                        // {'a','b','c'}.
                        var tmp_Value = new char[old_count + tmp_new.Count];
                        if (old_count != 0) { old_Value.CopyTo(tmp_Value, 0); }
                        tmp_new.CopyTo(tmp_Value, old_count);
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Field 1 overwrites Value; if it is absent, Value keeps its initial state.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<char> Read(Battlehub.RTSL.PrimitiveContract<char> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Reads the 16-bit code and casts it back; 65 becomes 'A'.
                        obj.Value = (char)reader.ReadUInt16();
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// A byte array goes out as one length-delimited blob in field 1. Null writes nothing.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<byte[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<byte[]>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<byte[]>), tmp); }
        var tmp_Value = obj.Value;
        // An empty array, unlike null, still writes field 1 with length 0.
        if (tmp_Value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // WriteBytes puts the length first, then the raw bytes, unlike the per-element varints
            // of the other array forms.
            ProtoWriter.WriteBytes(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Same rule as the long contract: the default value is not written.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<byte> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<byte>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<byte>), tmp); }
        var tmp_Value = obj.Value;
        // 0 is the default and is not written.
        if (tmp_Value != default(byte))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Under the Variant wire type the byte is written as a varint, so 200 takes two bytes
            // on the wire.
            ProtoWriter.WriteByte(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Each occurrence of field 1 is appended to the current array.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<byte[]> Read(Battlehub.RTSL.PrimitiveContract<byte[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // AppendBytes puts the bytes read after those Value already holds.
                        var tmp_Value = ProtoReader.AppendBytes(obj.Value, reader);
                        // Value is replaced only when AppendBytes returns an array.
                        if (tmp_Value != null) { obj.Value = tmp_Value; }
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // With field 1 absent, the new contract's Value stays null.
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Field 1 overwrites Value; if it is absent, Value keeps its initial state.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<byte> Read(Battlehub.RTSL.PrimitiveContract<byte> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // ReadByte turns the varint back into a byte; a second field 1 replaces
                        // the first.
                        obj.Value = reader.ReadByte();
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the long[] writer: one varint entry per element, nothing for null or empty.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<short[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<short[]>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<short[]>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != null)
        {
            foreach (var z in tmp_Value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Every element is written, zeros included, so {0,5} keeps both entries and its
                // length.
                ProtoWriter.WriteInt16(z, writer);
            }
        }
    }
    /// <summary>
    /// Same rule as the long contract: the default value is not written.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<short> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<short>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<short>), tmp); }
        var tmp_Value = obj.Value;
        // 0 is the default and is left out; -1 is written.
        if (tmp_Value != default(short))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt16(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Same run, packed and grow steps as the bool[] reader, reading each value as a 16-bit
    /// integer.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<short[]> Read(Battlehub.RTSL.PrimitiveContract<short[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        var tmp_new = new List<short>();
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { tmp_new.Add(reader.ReadInt16()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadInt16()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        // Appended after the values Value already holds, as the long[] reader does.
                        var old_Value = obj.Value;
                        var old_count = old_Value == null ? 0 : old_Value.Length;
                        // Example: Value {1,2} and a run of 3,4,5 give a new array of 2 + 3 = 5
                        // items, {1,2,3,4,5}.
                        var tmp_Value = new short[old_count + tmp_new.Count];
                        if (old_count != 0) { old_Value.CopyTo(tmp_Value, 0); }
                        tmp_new.CopyTo(tmp_Value, old_count);
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Field 1 overwrites Value; if it is absent, Value keeps its initial state.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<short> Read(Battlehub.RTSL.PrimitiveContract<short> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // ReadInt16 turns the varint back into a short; a second field 1 replaces
                        // the first.
                        obj.Value = reader.ReadInt16();
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the long[] writer: one varint entry per element, nothing for null or empty.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<int[]> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<int[]>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<int[]>), tmp); }
        var tmp_Value = obj.Value;
        if (tmp_Value != null)
        {
            foreach (var z in tmp_Value)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Each int is its own varint entry, zeros included; {0,7} writes two entries, 0
                // and 7.
                ProtoWriter.WriteInt32(z, writer);
            }
        }
    }
    /// <summary>
    /// Same rule as the long contract: the default value is not written.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract<int> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(Battlehub.RTSL.PrimitiveContract<int>)) { TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract<int>), tmp); }
        var tmp_Value = obj.Value;
        // Zero is left out, and a reader's new contract starts at 0, so the value still
        // round-trips.
        if (tmp_Value != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp_Value, writer);
        }
    }
    /// <summary>
    /// Reads int[] contracts the same way as the bool[] reader, each value through ReadInt32.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<int[]> Read(Battlehub.RTSL.PrimitiveContract<int[]> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        var tmp_new = new List<int>();
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { tmp_new.Add(reader.ReadInt32()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { tmp_new.Add(reader.ReadInt32()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        // Appended after the values Value already holds, as the long[] reader does.
                        var old_Value = obj.Value;
                        var old_count = old_Value == null ? 0 : old_Value.Length;
                        // Two separate runs, say 1,2 and then 3 with another field between, each
                        // grow the array: Value ends as {1,2,3}.
                        var tmp_Value = new int[old_count + tmp_new.Count];
                        if (old_count != 0) { old_Value.CopyTo(tmp_Value, 0); }
                        tmp_new.CopyTo(tmp_Value, old_count);
                        obj.Value = tmp_Value;
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // An empty message, which a null or empty int[] produces, reads back with Value null.
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int[]>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Field 1 overwrites Value; if it is absent, Value keeps its initial state.
    /// </summary>
    private static Battlehub.RTSL.PrimitiveContract<int> Read(Battlehub.RTSL.PrimitiveContract<int> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // With two field-1 entries, say 4 then 9, Value ends as 9.
                        obj.Value = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new Battlehub.RTSL.PrimitiveContract<int>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    #endregion

    #region Lists
    /// <summary>
    /// Same layout as the List&lt;int&gt; writer: one field-1 varint entry per element.
    /// </summary>
    private static void Write(List<bool> obj, ProtoWriter writer)
    {
        // Only an exact List<bool> is accepted, and obj must not be null, as it is enumerated
        // directly.
        var tmp = obj.GetType();
        if (tmp != typeof(List<bool>)) { TypeModel.ThrowUnexpectedSubtype(typeof(List<bool>), tmp); }
        // Nothing frames the list itself: its entries are fields of whatever message holds it, so
        // an empty list writes zero bytes.
        foreach (var z in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(z, writer);
        }
    }
    /// <summary>
    /// Same reading rules as the List&lt;int&gt; reader: values are appended, packed or not.
    /// </summary>
    private static List<bool> Read(List<bool> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Unlike the array readers, no new collection is built: a list passed in
                        // is the one returned, its earlier items still first.
                        if (obj == null) { var tmp = new List<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            do { obj.Add(reader.ReadBoolean()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            // A packed block is one length-delimited field; the token keeps
                            // HasSubValue from reading past it into the next field.
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadBoolean()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new List<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // An empty message, as an empty list writes, comes back as a new empty list rather than
        // null.
        if (obj == null) { var tmp = new List<bool>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the List&lt;int&gt; writer: one field-1 varint entry per element.
    /// </summary>
    private static void Write(List<char> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(List<char>)) { TypeModel.ThrowUnexpectedSubtype(typeof(List<char>), tmp); }
        foreach (var z in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each char goes out as its 16-bit code in a varint, as in the char[] contract.
            ProtoWriter.WriteUInt16((ushort)z, writer);
        }
    }
    /// <summary>
    /// Same reading rules as the List&lt;int&gt; reader: values are appended, packed or not.
    /// </summary>
    private static List<char> Read(List<char> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new List<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            // Casting the read ushort back to char restores the exact code unit.
                            do { obj.Add((char)reader.ReadUInt16()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add((char)reader.ReadUInt16()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new List<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        if (obj == null) { var tmp = new List<char>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the List&lt;int&gt; writer: one field-1 varint entry per element.
    /// </summary>
    private static void Write(List<byte> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(List<byte>)) { TypeModel.ThrowUnexpectedSubtype(typeof(List<byte>), tmp); }
        foreach (var z in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Bytes go out as one varint entry each, not as one blob like the byte[] contract;
            // {1,2} writes two field-1 entries.
            ProtoWriter.WriteByte(z, writer);
        }
    }
    /// <summary>
    /// Same reading rules as the List&lt;int&gt; reader: values are appended, packed or not.
    /// </summary>
    private static List<byte> Read(List<byte> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new List<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            // Each entry read is one byte value; a packed block holds several.
                            do { obj.Add(reader.ReadByte()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadByte()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new List<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // Returns a list even for an empty message.
        if (obj == null) { var tmp = new List<byte>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same layout as the List&lt;int&gt; writer: one field-1 varint entry per element.
    /// </summary>
    private static void Write(List<short> obj, ProtoWriter writer)
    {
        var tmp = obj.GetType();
        if (tmp != typeof(List<short>)) { TypeModel.ThrowUnexpectedSubtype(typeof(List<short>), tmp); }
        foreach (var z in obj)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Each short becomes its own varint entry, zeros included.
            ProtoWriter.WriteInt16(z, writer);
        }
    }
    /// <summary>
    /// Same reading rules as the List&lt;int&gt; reader: values are appended, packed or not.
    /// </summary>
    private static List<short> Read(List<short> obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { var tmp = new List<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        if (reader.WireType != WireType.String)
                        {
                            var field_Local = reader.FieldNumber;
                            // ReadInt16 turns each varint back into a short.
                            do { obj.Add(reader.ReadInt16()); }
                            while (reader.TryReadFieldHeader(field_Local));
                        }
                        else
                        {
                            var token_Local = ProtoReader.StartSubItem(reader);
                            // A packed block of 1,2,3 adds three shorts to the end of the list.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) { obj.Add(reader.ReadInt16()); }
                            ProtoReader.EndSubItem(token_Local, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { var tmp = new List<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField(); break;
                    }
            }
        }
        // As with the other lists, an empty message gives a new empty list.
        if (obj == null) { var tmp = new List<short>(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
        return obj;
    }
    #endregion
}
