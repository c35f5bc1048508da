/*
 * Converts saved Unity physics data for rigid bodies and for box, sphere, capsule and mesh
 * colliders to and from protocol buffer streams, using protobuf-net's ProtoReader and ProtoWriter
 * as static overloads on the partial RTSLTypeModel. Each Write shown emits a member only when it
 * differs from null, false or zero, as a numbered field from 256 upward, and nests vectors as
 * length-delimited sub-items through the matching overloads. Each Read walks field headers until
 * the current message ends, creating its target lazily and registering it with NoteObject. The
 * base PersistentCollider adds subtype fields 1025 to 1028, which route the data to the concrete
 * shape. Readers and writers must agree on every field number and wire type.
 */
using System;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine.UI;
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel {
    /// <summary>
    /// Fills obj, or a new PersistentRigidbody when obj is null, from the fields of the current
    /// message and returns it. Fields may arrive in any order and each overwrites only its own
    /// member, so members absent from the stream keep whatever obj already held. The return value
    /// is never null: an empty message still yields a fresh, registered instance.
    /// </summary>
    private static PersistentRigidbody Read(PersistentRigidbody obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the message or sub-item, so the loop stops
        // there. The number it returns picks the member, for example 260 for mass and 265 for
        // constraints.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (num)
            {
                case 256:
                {
                    // Every branch, including the default branch, creates the target before using
                    // it, so the first field decides when the instance exists. NoteObject
                    // registers it with the reader right after construction, before any of its own
                    // fields are read.
                    if (obj == null)
                    {
                        PersistentRigidbody persistentRigidbody = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody, source);
                        obj = persistentRigidbody;
                    }
                    // The current velocity is passed into the nested Read so that Read can fill
                    // the existing vector instead of needing a new one. StartSubItem and
                    // EndSubItem bound the read to the vector's length-delimited payload, so the
                    // vector's fields do not spill into the rigid body's own loop.
                    PersistentVector3 val = obj.velocity;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val2 = RTSLTypeModel.Read(val, source);
                    ProtoReader.EndSubItem(token, source);
                    PersistentVector3 val3 = val2;
                    // A null result leaves the previous velocity in place instead of clearing it.
                    bool flag = val3 != null;
                    if (flag)
                    {
                        obj.velocity = val3;
                    }
                    break;
                }
                case 257:
                {
                    if (obj == null)
                    {
                        PersistentRigidbody persistentRigidbody2 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody2, source);
                        obj = persistentRigidbody2;
                    }
                    PersistentVector3 val4 = obj.angularVelocity;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val5 = RTSLTypeModel.Read(val4, source);
                    ProtoReader.EndSubItem(token, source);
                    PersistentVector3 val6 = val5;
                    bool flag2 = val6 != null;
                    if (flag2)
                    {
                        obj.angularVelocity = val6;
                    }
                    break;
                }
                case 258:
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        PersistentRigidbody persistentRigidbody3 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody3, source);
                        obj = persistentRigidbody3;
                    }
                    // Float members travel as 32-bit fixed values, read back with ReadSingle.
                    float num2 = source.ReadSingle();
                    obj.drag = num2;
                    break;
                }
                case 259:
                {
                    bool flag4 = obj == null;
                    if (flag4)
                    {
                        PersistentRigidbody persistentRigidbody4 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody4, source);
                        obj = persistentRigidbody4;
                    }
                    float num2 = source.ReadSingle();
                    obj.angularDrag = num2;
                    break;
                }
                case 260:
                {
                    bool flag5 = obj == null;
                    if (flag5)
                    {
                        PersistentRigidbody persistentRigidbody5 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody5, source);
                        obj = persistentRigidbody5;
                    }
                    float num2 = source.ReadSingle();
                    obj.mass = num2;
                    break;
                }
                case 261:
                {
                    bool flag6 = obj == null;
                    if (flag6)
                    {
                        PersistentRigidbody persistentRigidbody6 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody6, source);
                        obj = persistentRigidbody6;
                    }
                    bool flag7 = source.ReadBoolean();
                    obj.useGravity = flag7;
                    break;
                }
                case 262:
                {
                    bool flag8 = obj == null;
                    if (flag8)
                    {
                        PersistentRigidbody persistentRigidbody7 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody7, source);
                        obj = persistentRigidbody7;
                    }
                    float num2 = source.ReadSingle();
                    obj.maxDepenetrationVelocity = num2;
                    break;
                }
                case 263:
                {
                    bool flag9 = obj == null;
                    if (flag9)
                    {
                        PersistentRigidbody persistentRigidbody8 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody8, source);
                        obj = persistentRigidbody8;
                    }
                    bool flag10 = source.ReadBoolean();
                    obj.isKinematic = flag10;
                    break;
                }
                case 264:
                {
                    bool flag11 = obj == null;
                    if (flag11)
                    {
                        PersistentRigidbody persistentRigidbody9 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody9, source);
                        obj = persistentRigidbody9;
                    }
                    bool flag12 = source.ReadBoolean();
                    obj.freezeRotation = flag12;
                    break;
                }
                case 265:
                {
                    bool flag13 = obj == null;
                    if (flag13)
                    {
                        PersistentRigidbody persistentRigidbody10 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody10, source);
                        obj = persistentRigidbody10;
                    }
                    // Enum members are stored as their underlying integer and cast back without a
                    // range check. For example, 0 read here becomes the RigidbodyConstraints
                    // member whose value is 0.
                    RigidbodyConstraints num3 = (RigidbodyConstraints)source.ReadInt32();
                    obj.constraints = num3;
                    break;
                }
                case 266:
                {
                    bool flag14 = obj == null;
                    if (flag14)
                    {
                        PersistentRigidbody persistentRigidbody11 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody11, source);
                        obj = persistentRigidbody11;
                    }
                    CollisionDetectionMode num4 = (CollisionDetectionMode)source.ReadInt32();
                    obj.collisionDetectionMode = num4;
                    break;
                }
                case 267:
                {
                    bool flag15 = obj == null;
                    if (flag15)
                    {
                        PersistentRigidbody persistentRigidbody12 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody12, source);
                        obj = persistentRigidbody12;
                    }
                    // Same nested pattern as velocity: the current centerOfMass is filled by the
                    // nested Read, and the member is replaced only when the result is non-null.
                    PersistentVector3 val7 = obj.centerOfMass;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val8 = RTSLTypeModel.Read(val7, source);
                    ProtoReader.EndSubItem(token, source);
                    PersistentVector3 val9 = val8;
                    bool flag16 = val9 != null;
                    if (flag16)
                    {
                        obj.centerOfMass = val9;
                    }
                    break;
                }
                // Field numbers without a case, such as 268 and 269, fall through to the default
                // branch and are skipped.
                case 270:
                {
                    bool flag17 = obj == null;
                    if (flag17)
                    {
                        PersistentRigidbody persistentRigidbody13 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody13, source);
                        obj = persistentRigidbody13;
                    }
                    bool flag18 = source.ReadBoolean();
                    obj.detectCollisions = flag18;
                    break;
                }
                case 271:
                {
                    bool flag19 = obj == null;
                    if (flag19)
                    {
                        PersistentRigidbody persistentRigidbody14 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody14, source);
                        obj = persistentRigidbody14;
                    }
                    PersistentVector3 val10 = obj.position;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val11 = RTSLTypeModel.Read(val10, source);
                    ProtoReader.EndSubItem(token, source);
                    PersistentVector3 val12 = val11;
                    bool flag20 = val12 != null;
                    if (flag20)
                    {
                        obj.position = val12;
                    }
                    break;
                }
                case 272:
                {
                    bool flag21 = obj == null;
                    if (flag21)
                    {
                        PersistentRigidbody persistentRigidbody15 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody15, source);
                        obj = persistentRigidbody15;
                    }
                    // Rotation uses the PersistentQuaternion overload of Read but is otherwise
                    // handled like the vector fields: it is bounded by a sub-item and applied only
                    // when non-null.
                    PersistentQuaternion val13 = obj.rotation;
                    token = ProtoReader.StartSubItem(source);
                    PersistentQuaternion val14 = RTSLTypeModel.Read(val13, source);
                    ProtoReader.EndSubItem(token, source);
                    PersistentQuaternion val15 = val14;
                    bool flag22 = val15 != null;
                    if (flag22)
                    {
                        obj.rotation = val15;
                    }
                    break;
                }
                case 273:
                {
                    bool flag23 = obj == null;
                    if (flag23)
                    {
                        PersistentRigidbody persistentRigidbody16 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody16, source);
                        obj = persistentRigidbody16;
                    }
                    RigidbodyInterpolation num5 = (RigidbodyInterpolation)source.ReadInt32();
                    obj.interpolation = num5;
                    break;
                }
                case 274:
                {
                    bool flag24 = obj == null;
                    if (flag24)
                    {
                        PersistentRigidbody persistentRigidbody17 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody17, source);
                        obj = persistentRigidbody17;
                    }
                    // Integer members such as solverIterations are read as 32-bit varints.
                    int num6 = source.ReadInt32();
                    obj.solverIterations = num6;
                    break;
                }
                case 275:
                {
                    bool flag25 = obj == null;
                    if (flag25)
                    {
                        PersistentRigidbody persistentRigidbody18 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody18, source);
                        obj = persistentRigidbody18;
                    }
                    float num2 = source.ReadSingle();
                    obj.sleepThreshold = num2;
                    break;
                }
                case 276:
                {
                    bool flag26 = obj == null;
                    if (flag26)
                    {
                        PersistentRigidbody persistentRigidbody19 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody19, source);
                        obj = persistentRigidbody19;
                    }
                    float num2 = source.ReadSingle();
                    obj.maxAngularVelocity = num2;
                    break;
                }
                case 277:
                {
                    bool flag27 = obj == null;
                    if (flag27)
                    {
                        PersistentRigidbody persistentRigidbody20 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody20, source);
                        obj = persistentRigidbody20;
                    }
                    int num6 = source.ReadInt32();
                    obj.solverVelocityIterations = num6;
                    break;
                }
                // Unknown fields are skipped with SkipField, which consumes the field's payload
                // according to its wire type so the next header lines up. The object is still
                // created here, so a message holding only unknown fields produces an instance.
                default:
                {
                    bool flag28 = obj == null;
                    if (flag28)
                    {
                        PersistentRigidbody persistentRigidbody21 = new PersistentRigidbody();
                        ProtoReader.NoteObject(persistentRigidbody21, source);
                        obj = persistentRigidbody21;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // Reached when the message had no fields at all. The instance is created here so callers
        // can rely on a non-null result.
        bool flag29 = obj == null;
        if (flag29)
        {
            PersistentRigidbody persistentRigidbody22 = new PersistentRigidbody();
            ProtoReader.NoteObject(persistentRigidbody22, source);
            obj = persistentRigidbody22;
        }
        return obj;
    }

    /// <summary>
    /// Writes a box collider's own members, center as field 256 and size as field 257. The shared
    /// collider members are written by the PersistentCollider overload, which calls this one inside
    /// its subtype sub-item.
    /// </summary>
    private static void Write(PersistentBoxCollider obj, ProtoWriter dest)
    {
        // This is an exact-type check, so any subclass of PersistentBoxCollider passed here makes
        // ThrowUnexpectedSubtype raise an error before anything is written.
        if (obj.GetType() != typeof(PersistentBoxCollider))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentBoxCollider), obj.GetType());
        }
        PersistentVector3 center = obj.center;
        // A null center writes nothing, so the reader keeps whatever center its instance already
        // has. Non-null vectors are framed as length-delimited sub-items (WireType.String) and
        // written by the PersistentVector3 overload.
        if (center != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(center, dest);
            RTSLTypeModel.Write(center, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        PersistentVector3 size = obj.size;
        if (size != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(size, dest);
            RTSLTypeModel.Write(size, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
    }

    /// <summary>
    /// Mirror of the box Write: field 256 fills center and field 257 fills size, each through the
    /// nested PersistentVector3 Read. Unknown fields are skipped, and a new instance is created and
    /// registered when obj arrives null.
    /// </summary>
    private static PersistentBoxCollider Read(PersistentBoxCollider obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (num)
            {
                case 256:
                {
                    if (obj == null)
                    {
                        PersistentBoxCollider persistentBoxCollider = new PersistentBoxCollider();
                        ProtoReader.NoteObject(persistentBoxCollider, source);
                        obj = persistentBoxCollider;
                    }
                    PersistentVector3 val = obj.center;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val2 = RTSLTypeModel.Read(val, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null vector from the nested read leaves the existing center untouched.
                    if (val2 != null)
                    {
                        obj.center = val2;
                    }
                    break;
                }
                case 257:
                {
                    if (obj == null)
                    {
                        PersistentBoxCollider persistentBoxCollider2 = new PersistentBoxCollider();
                        ProtoReader.NoteObject(persistentBoxCollider2, source);
                        obj = persistentBoxCollider2;
                    }
                    PersistentVector3 val4 = obj.size;
                    token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val5 = RTSLTypeModel.Read(val4, source);
                    ProtoReader.EndSubItem(token, source);
                    if (val5 != null)
                    {
                        obj.size = val5;
                    }
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        PersistentBoxCollider persistentBoxCollider3 = new PersistentBoxCollider();
                        ProtoReader.NoteObject(persistentBoxCollider3, source);
                        obj = persistentBoxCollider3;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
        {
            PersistentBoxCollider persistentBoxCollider4 = new PersistentBoxCollider();
            ProtoReader.NoteObject(persistentBoxCollider4, source);
            obj = persistentBoxCollider4;
        }
        return obj;
    }
    /// <summary>
    /// Writes a collider of any supported shape. The concrete shape's own fields go first, inside a
    /// sub-item tagged 1025 for box, 1026 for sphere, 1027 for capsule or 1028 for mesh. The base
    /// members that every shape shares follow at the outer level.
    /// </summary>
    private static void Write(PersistentCollider obj, ProtoWriter dest)
    {
        // The first matching type test wins. A subclass of one of these shapes would therefore be
        // tagged as that shape, after which the shape's own Write would reject it with its
        // exact-type check.
        PersistentBoxCollider persistentBoxCollider = obj as PersistentBoxCollider;
        bool flag = obj is PersistentBoxCollider;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            // The subtype sub-item is opened with a null instance, unlike member sub-items, which
            // pass the value being written.
            SubItemToken token = ProtoWriter.StartSubItem(null, dest);
            RTSLTypeModel.Write(persistentBoxCollider, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else
        {
            PersistentSphereCollider persistentSphereCollider = obj as PersistentSphereCollider;
            bool flag2 = obj is PersistentSphereCollider;
            if (flag2)
            {
                ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(null, dest);
                RTSLTypeModel.Write(persistentSphereCollider, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            else
            {
                PersistentCapsuleCollider persistentCapsuleCollider = obj as PersistentCapsuleCollider;
                bool flag3 = obj is PersistentCapsuleCollider;
                if (flag3)
                {
                    ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem(null, dest);
                    RTSLTypeModel.Write(persistentCapsuleCollider, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                }
                else
                {
                    PersistentMeshCollider persistentMeshCollider = obj as PersistentMeshCollider;
                    bool flag4 = obj is PersistentMeshCollider;
                    if (flag4)
                    {
                        ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
                        SubItemToken token4 = ProtoWriter.StartSubItem(null, dest);
                        RTSLTypeModel.Write(persistentMeshCollider, dest);
                        ProtoWriter.EndSubItem(token4, dest);
                    }
                    else
                    {
                        // None of the four shapes matched, so only a plain PersistentCollider may
                        // continue. Any other derived type raises ThrowUnexpectedSubtype.
                        bool flag5 = obj.GetType() != typeof(PersistentCollider);
                        if (flag5)
                        {
                            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCollider), obj.GetType());
                        }
                    }
                }
            }
        }
        // Base fields are written only when they differ from false, zero or 0L. For example, a
        // collider with enabled false, isTrigger true and contactOffset 0 produces only field 257
        // at this level.
        bool enabled = obj.enabled;
        if (enabled)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }
        bool isTrigger = obj.isTrigger;
        if (isTrigger)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isTrigger, dest);
        }
        float contactOffset = obj.contactOffset;
        // contactOffset is written as a 32-bit fixed value, and 0 is treated as absent.
        bool flag6 = contactOffset != 0f;
        if (flag6)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(contactOffset, dest);
        }
        // sharedMaterial is kept as a long and written as a varint under field 259. A value of 0
        // writes nothing.
        long sharedMaterial = obj.sharedMaterial;
        bool flag7 = sharedMaterial != 0L;
        if (flag7)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
            ProtoWriter.WriteInt64(sharedMaterial, dest);
        }
    }

    /// <summary>
    /// Reads a collider whose concrete type is chosen by the stream. Fields 256 to 259 set the
    /// shared members on whatever obj is at that moment. A subtype field 1025 to 1028 reads the
    /// nested shape data through that shape's Read and makes the result the new obj.
    /// </summary>
    private static PersistentCollider Read(PersistentCollider obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // If a base field arrives before any subtype field, a plain PersistentCollider is
                // created here. A later subtype field then converts it to the right shape through
                // Merge.
                case 256:
                {
                    bool flag = obj == null;
                    if (flag)
                    {
                        PersistentCollider persistentCollider = new PersistentCollider();
                        ProtoReader.NoteObject(persistentCollider, source);
                        obj = persistentCollider;
                    }
                    bool flag2 = source.ReadBoolean();
                    obj.enabled = flag2;
                    break;
                }
                case 257:
                {
                    bool flag3 = obj == null;
                    if (flag3)
                    {
                        PersistentCollider persistentCollider2 = new PersistentCollider();
                        ProtoReader.NoteObject(persistentCollider2, source);
                        obj = persistentCollider2;
                    }
                    bool flag4 = source.ReadBoolean();
                    obj.isTrigger = flag4;
                    break;
                }
                case 258:
                {
                    bool flag5 = obj == null;
                    if (flag5)
                    {
                        PersistentCollider persistentCollider3 = new PersistentCollider();
                        ProtoReader.NoteObject(persistentCollider3, source);
                        obj = persistentCollider3;
                    }
                    float num2 = source.ReadSingle();
                    obj.contactOffset = num2;
                    break;
                }
                case 259:
                {
                    bool flag6 = obj == null;
                    if (flag6)
                    {
                        PersistentCollider persistentCollider4 = new PersistentCollider();
                        ProtoReader.NoteObject(persistentCollider4, source);
                        obj = persistentCollider4;
                    }
                    long num3 = source.ReadInt64();
                    obj.sharedMaterial = num3;
                    break;
                }
                // Trace for a box collider written by the Write above: field 1025 arrives first
                // with obj null. The null is cast to PersistentBoxCollider, the box Read creates
                // and fills a new box, and obj becomes that box. Field 256 then sets enabled on
                // the box itself.
                case 1025:
                {
                    // Conversion is needed only when an instance already exists and is of another
                    // type. A null obj is left for the box Read to create, and an existing box is
                    // filled in place.
                    bool flag7 = obj != null && !(obj is PersistentBoxCollider);
                    if (flag7)
                    {
                        PersistentBoxCollider persistentBoxCollider3 = new PersistentBoxCollider();
                        ProtoReader.NoteObject(persistentBoxCollider3, source);
                        // ProtoReader.Merge carries the state of the current instance over to the
                        // new box, so base members read earlier are kept while the object's type
                        // changes.
                        obj = (PersistentCollider)ProtoReader.Merge(source, obj, persistentBoxCollider3);
                    }
                    // At this point obj is either null or a PersistentBoxCollider, so the cast
                    // cannot fail.
                    PersistentBoxCollider persistentBoxCollider = (PersistentBoxCollider)obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentBoxCollider persistentBoxCollider2 = RTSLTypeModel.Read(persistentBoxCollider, source);
                    ProtoReader.EndSubItem(token, source);
                    // The box Read always returns an instance, so obj is non-null after this
                    // field. Later base fields apply to the box.
                    obj = persistentBoxCollider2;
                    break;
                }
                // Same conversion and nested read as field 1025, for spheres.
                case 1026:
                {
                    bool flag8 = obj != null && !(obj is PersistentSphereCollider);
                    if (flag8)
                    {
                        PersistentSphereCollider persistentSphereCollider3 = new PersistentSphereCollider();
                        ProtoReader.NoteObject(persistentSphereCollider3, source);
                        obj = (PersistentCollider)ProtoReader.Merge(source, obj, persistentSphereCollider3);
                    }
                    PersistentSphereCollider persistentSphereCollider = (PersistentSphereCollider)obj;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    PersistentSphereCollider persistentSphereCollider2 = RTSLTypeModel.Read(persistentSphereCollider, source);
                    ProtoReader.EndSubItem(token2, source);
                    obj = persistentSphereCollider2;
                    break;
                }
                // Same pattern for capsules: an existing collider of another type is merged into a
                // new capsule before the capsule's fields are read.
                case 1027:
                {
                    bool flag9 = obj != null && !(obj is PersistentCapsuleCollider);
                    if (flag9)
                    {
                        PersistentCapsuleCollider persistentCapsuleCollider3 = new PersistentCapsuleCollider();
                        ProtoReader.NoteObject(persistentCapsuleCollider3, source);
                        obj = (PersistentCollider)ProtoReader.Merge(source, obj, persistentCapsuleCollider3);
                    }
                    PersistentCapsuleCollider persistentCapsuleCollider = (PersistentCapsuleCollider)obj;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    PersistentCapsuleCollider persistentCapsuleCollider2 = RTSLTypeModel.Read(persistentCapsuleCollider, source);
                    ProtoReader.EndSubItem(token3, source);
                    obj = persistentCapsuleCollider2;
                    break;
                }
                // Same pattern for mesh colliders.
                case 1028:
                {
                    bool flag10 = obj != null && !(obj is PersistentMeshCollider);
                    if (flag10)
                    {
                        PersistentMeshCollider persistentMeshCollider3 = new PersistentMeshCollider();
                        ProtoReader.NoteObject(persistentMeshCollider3, source);
                        obj = (PersistentCollider)ProtoReader.Merge(source, obj, persistentMeshCollider3);
                    }
                    PersistentMeshCollider persistentMeshCollider = (PersistentMeshCollider)obj;
                    SubItemToken token4 = ProtoReader.StartSubItem(source);
                    PersistentMeshCollider persistentMeshCollider2 = RTSLTypeModel.Read(persistentMeshCollider, source);
                    ProtoReader.EndSubItem(token4, source);
                    obj = persistentMeshCollider2;
                    break;
                }
                // Unknown fields are skipped, and a plain PersistentCollider is created if none
                // exists yet.
                default:
                {
                    bool flag11 = obj == null;
                    if (flag11)
                    {
                        PersistentCollider persistentCollider5 = new PersistentCollider();
                        ProtoReader.NoteObject(persistentCollider5, source);
                        obj = persistentCollider5;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // An empty message yields a plain PersistentCollider, not one of the shapes.
        bool flag12 = obj == null;
        if (flag12)
        {
            PersistentCollider persistentCollider6 = new PersistentCollider();
            ProtoReader.NoteObject(persistentCollider6, source);
            obj = persistentCollider6;
        }
        return obj;
    }

    /// <summary>
    /// Writes a sphere's own members, center as field 256 and radius as field 257. It rejects
    /// subclasses of PersistentSphereCollider with the same exact-type check as the box Write.
    /// </summary>
    private static void Write(PersistentSphereCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PersistentSphereCollider))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentSphereCollider), obj.GetType());
        }
        PersistentVector3 center = obj.center;
        if (center != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(center, dest);
            RTSLTypeModel.Write(center, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float radius = obj.radius;
        // A radius of exactly 0 is not written. A reader then keeps the radius its instance
        // already had, which for a freshly created sphere is whatever its initializer sets.
        if (radius != 0f)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radius, dest);
        }
    }

    /// <summary>
    /// Reads the sphere's center, through the nested vector Read, and its radius. Unknown fields
    /// are skipped, and the result is never null.
    /// </summary>
    private static PersistentSphereCollider Read(PersistentSphereCollider obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 256:
                {
                    if (obj == null)
                    {
                        PersistentSphereCollider persistentSphereCollider = new PersistentSphereCollider();
                        ProtoReader.NoteObject(persistentSphereCollider, source);
                        obj = persistentSphereCollider;
                    }
                    PersistentVector3 val = obj.center;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PersistentVector3 val2 = RTSLTypeModel.Read(val, source);
                    ProtoReader.EndSubItem(token, source);
                    if (val2 != null)
                    {
                        obj.center = val2;
                    }
                    break;
                }
                case 257:
                {
                    if (obj == null)
                    {
                        PersistentSphereCollider persistentSphereCollider2 = new PersistentSphereCollider();
                        ProtoReader.NoteObject(persistentSphereCollider2, source);
                        obj = persistentSphereCollider2;
                    }
                    // radius is read back from the 32-bit fixed value written under field 257.
                    float num2 = source.ReadSingle();
                    obj.radius = num2;
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        PersistentSphereCollider persistentSphereCollider3 = new PersistentSphereCollider();
                        ProtoReader.NoteObject(persistentSphereCollider3, source);
                        obj = persistentSphereCollider3;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
        {
            PersistentSphereCollider persistentSphereCollider4 = new PersistentSphereCollider();
            ProtoReader.NoteObject(persistentSphereCollider4, source);
            obj = persistentSphereCollider4;
        }
        return obj;
    }

    /// <summary>
    /// Writes a capsule's own members: center as field 256, radius as 257, height as 258 and
    /// direction as 259. It rejects subclasses of PersistentCapsuleCollider with the exact-type
    /// check used by the other shape writers.
    /// </summary>
    private static void Write(PersistentCapsuleCollider obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PersistentCapsuleCollider))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentCapsuleCollider), obj.GetType());
        }
        PersistentVector3 center = obj.center;
        if (center != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(center, dest);
            RTSLTypeModel.Write(center, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float radius = obj.radius;
        if (radius != 0f)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radius, dest);
        }
        // height follows the same rule as radius: a float written as Fixed32 only when non-zero.
        float height = obj.height;
        if (height != 0f)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(height, dest);
        }
        // direction is an int written as a varint, and 0 is omitted. For example, a capsule with
        // radius 0.5, height 2 and direction 0 writes fields 257 and 258 only, plus 256 if center
        // is set.
        int direction = obj.direction;
        if (direction != 0)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
            ProtoWriter.WriteInt32(direction, dest);
        }
    }
}
