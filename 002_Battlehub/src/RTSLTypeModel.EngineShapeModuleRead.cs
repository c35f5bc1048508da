/*
 * Decodes protobuf wire data into a persistent particle shape module, and encodes a persistent
 * size-by-speed module into wire data. Both are static members of the partial RTSLTypeModel type
 * model. Read loops over field headers and sends each field number from 256 to 303 to a typed
 * reader call. Every value lands on one instance, which is created lazily the first time any
 * branch needs it. Nested curves and vectors are handled by other Read or Write overloads of the
 * same class, wrapped in StartSubItem and EndSubItem calls that frame each embedded message. Write
 * emits its fields 256 to 266 in ascending order and leaves out every value that is false, 0f or
 * null. Read skips any field number it does not recognise instead of failing.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.Rendering;
using UnityEngine.UI;
using Battlehub.RTSL;
using Battlehub.RTCommon;
using Battlehub.RTEditor;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes one shape-module message from source and returns the instance that holds its values.
    /// The caller may pass an existing value in obj, and every field found in the stream is then
    /// written onto it. If obj casts to null, an instance is created by whichever branch runs
    /// first. For a message with no fields at all, the check after the loop creates it instead. So
    /// the local that is returned is never null once the loop finishes without an exception.
    /// </summary>
    private static UnityEngine.ParticleSystem.ShapeModule Read(UnityEngine.ParticleSystem.ShapeModule obj, ProtoBuf.ProtoReader source)
    {
        // The incoming value is cast to the persistent type once, and every branch below reads and
        // writes this single local. A value set by an early field is therefore still present when
        // later fields are applied and when the method returns. A null result of the cast is
        // allowed; it is covered by the lazy creation repeated in each branch and after the loop.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)obj;
        // Holds the number from the field header most recently read. The dispatch chain below
        // compares it with the fixed numbers 256 to 303 used for this type, testing them in
        // ascending order.
        int fieldNumber;
        // ReadFieldHeader advances to the next field and returns its number, or 0 when the current
        // message or sub-item has no more fields, which ends the loop. Fields are handled in
        // whatever order they arrive. If one number appears twice, the later scalar value
        // overwrites the earlier one, because each branch simply assigns. Example: headers 262,
        // 262 carrying 1.5 then 2.0 leave radius at 2.0.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Field 256 carries the enabled flag as a boolean. Every branch in this chain follows
            // the same two steps. First it makes sure the target instance exists. Then it reads
            // exactly one value of the field's type and stores it on that instance.
            if (fieldNumber == 256)
            {
                // This null guard is repeated in each branch because any field may be the first
                // one in the stream. Example: obj is null and the first header is 262, so the
                // branch for 262 creates the instance. When 256 arrives next, this check finds the
                // local already set and skips creation. At most one instance is therefore made per
                // call.
                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                {
                    // A fresh instance is built with its constructor. Any field that never appears
                    // in the stream keeps whatever value the constructor gave it, since nothing
                    // below resets fields that are absent.
                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule2 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                    // The new instance is registered with the reader as soon as it exists, before
                    // any of its fields are assigned. The reader therefore knows about the object
                    // being built while the rest of its fields are still being decoded.
                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule2, source);
                    // Storing the instance in the shared local makes every later branch skip
                    // creation, and it is also what the final return hands back to the caller.
                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule2;
                }
                // The boolean must be consumed from the stream here. If it were left unread, the
                // next ReadFieldHeader would start in the middle of this field's payload and
                // misread everything after it.
                bool enabled = source.ReadBoolean();
                // The assignment happens only after the read returns. A read that throws therefore
                // leaves the previous enabled value on the target unchanged.
                persistentParticleSystemNestedShapeModule.enabled = enabled;
            }
            else
            {
                // Field 257 is the emission shape. It is read as a 32-bit integer and converted to
                // the ParticleSystemShapeType enum.
                if (fieldNumber == 257)
                {
                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                    {
                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule3 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule3, source);
                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule3;
                    }
                    // A cast from int to an enum does not check that the number names a member. An
                    // unexpected value such as 99 is stored as it is, and later code has to
                    // interpret it.
                    UnityEngine.ParticleSystemShapeType shapeType = (UnityEngine.ParticleSystemShapeType)source.ReadInt32();
                    // The converted value replaces the shape type on the target. Every other field
                    // read so far is left as it was.
                    persistentParticleSystemNestedShapeModule.shapeType = shapeType;
                }
                else
                {
                    // Field 258 holds randomDirectionAmount as a single-precision float.
                    if (fieldNumber == 258)
                    {
                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                        {
                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule4 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule4, source);
                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule4;
                        }
                        // ReadSingle reads a 32-bit float in the encoding the header's wire type
                        // names. The Write method in this file emits floats with the Fixed32 wire
                        // type, which is that fixed four-byte form.
                        float randomDirectionAmount = source.ReadSingle();
                        // The float is stored exactly as read, with no clamping. A value of, say,
                        // -3.5 or 100 is kept unchanged.
                        persistentParticleSystemNestedShapeModule.randomDirectionAmount = randomDirectionAmount;
                    }
                    else
                    {
                        // Field 259, sphericalDirectionAmount, follows the same float pattern as
                        // field 258. No range check is made before it is stored.
                        if (fieldNumber == 259)
                        {
                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                            {
                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule5 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule5, source);
                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule5;
                            }
                            // As with every scalar branch, the value is read before the
                            // assignment, so the stream position always advances past this field
                            // even if the target later ignores it.
                            float sphericalDirectionAmount = source.ReadSingle();
                            persistentParticleSystemNestedShapeModule.sphericalDirectionAmount = sphericalDirectionAmount;
                        }
                        else
                        {
                            // Field 260 sets randomPositionAmount, again a float copied without
                            // any range check.
                            if (fieldNumber == 260)
                            {
                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                {
                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule6 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule6, source);
                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule6;
                                }
                                float randomPositionAmount = source.ReadSingle();
                                persistentParticleSystemNestedShapeModule.randomPositionAmount = randomPositionAmount;
                            }
                            else
                            {
                                // Field 261 is the alignToDirection flag, read as a boolean like
                                // field 256.
                                if (fieldNumber == 261)
                                {
                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                    {
                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule7 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule7, source);
                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule7;
                                    }
                                    // The flag overwrites any value already on the target,
                                    // including one carried in by a non-null obj.
                                    bool alignToDirection = source.ReadBoolean();
                                    persistentParticleSystemNestedShapeModule.alignToDirection = alignToDirection;
                                }
                                else
                                {
                                    // Field 262 stores radius as a float. If this field is absent
                                    // from the stream, radius keeps the value it already had on
                                    // the target, whether that came from obj or from the
                                    // constructor.
                                    if (fieldNumber == 262)
                                    {
                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                        {
                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule8 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule8, source);
                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule8;
                                        }
                                        // Example: a Fixed32 payload of 0.5 sets radius to 0.5. A
                                        // second header 262 later in the same message would
                                        // replace it.
                                        float radius = source.ReadSingle();
                                        persistentParticleSystemNestedShapeModule.radius = radius;
                                    }
                                    else
                                    {
                                        // Field 263 is radiusMode. It is one of three fields (263,
                                        // 282 and 300) that share the
                                        // ParticleSystemShapeMultiModeValue enum, and each is read
                                        // as a plain 32-bit integer.
                                        if (fieldNumber == 263)
                                        {
                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                            {
                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule9 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule9, source);
                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule9;
                                            }
                                            // The cast does not validate the number, so any
                                            // integer in range for a 32-bit value ends up in
                                            // radiusMode.
                                            UnityEngine.ParticleSystemShapeMultiModeValue radiusMode = (UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
                                            persistentParticleSystemNestedShapeModule.radiusMode = radiusMode;
                                        }
                                        else
                                        {
                                            // Field 264 sets radiusSpread as a float.
                                            if (fieldNumber == 264)
                                            {
                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                {
                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule10 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule10, source);
                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule10;
                                                }
                                                float radiusSpread = source.ReadSingle();
                                                persistentParticleSystemNestedShapeModule.radiusSpread = radiusSpread;
                                            }
                                            else
                                            {
                                                // Field 265 is the first nested value. radiusSpeed
                                                // is a curve object, not a single number, so it
                                                // arrives as its own length-delimited sub-message.
                                                // It is decoded through another Read overload placed
                                                // between a start marker and an end marker.
                                                if (fieldNumber == 265)
                                                {
                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                    {
                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule11 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule11, source);
                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule11;
                                                    }
                                                    // The current curve, which may be null, is handed to
                                                    // the nested Read as its starting object.
                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve radiusSpeed = persistentParticleSystemNestedShapeModule.radiusSpeed;
                                                    // StartSubItem must come before the nested Read. It
                                                    // limits the reader to this field's bytes, so the
                                                    // nested loop's ReadFieldHeader returns 0 at the end
                                                    // of the curve rather than running on into the shape
                                                    // module's remaining fields.
                                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                                    // The Read overload is chosen by the argument type.
                                                    // It decodes the curve's own fields and returns the
                                                    // resulting curve object.
                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve = RTSLTypeModel.Read(radiusSpeed, source);
                                                    // EndSubItem closes the limit opened above and
                                                    // returns the reader to the outer message. Without
                                                    // it, the outer loop would keep reading under the
                                                    // curve's limit and stop early.
                                                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readRadiusSpeed = persistentParticleSystemNestedMinMaxCurve;
                                                    // Only a non-null result replaces the field. A null
                                                    // from the nested reader leaves the previous
                                                    // radiusSpeed untouched.
                                                    if (readRadiusSpeed != null)
                                                    {
                                                        persistentParticleSystemNestedShapeModule.radiusSpeed = persistentParticleSystemNestedMinMaxCurve;
                                                    }
                                                }
                                                else
                                                {
                                                    // Field 266, radiusSpeedMultiplier, is a float kept
                                                    // separately from the curve in field 265. The two
                                                    // are read independently, and either may be missing
                                                    // from the stream.
                                                    if (fieldNumber == 266)
                                                    {
                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                        {
                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule12 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule12, source);
                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule12;
                                                        }
                                                        // The multiplier is read and stored as received. A
                                                        // curve that arrived in field 265 is not consulted
                                                        // or changed here.
                                                        float radiusSpeedMultiplier = source.ReadSingle();
                                                        persistentParticleSystemNestedShapeModule.radiusSpeedMultiplier = radiusSpeedMultiplier;
                                                    }
                                                    else
                                                    {
                                                        // Field 267 sets radiusThickness as a float.
                                                        if (fieldNumber == 267)
                                                        {
                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                            {
                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule13 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule13, source);
                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule13;
                                                            }
                                                            // The value is taken without clamping, so a number
                                                            // outside any expected range is kept as read.
                                                            float radiusThickness = source.ReadSingle();
                                                            persistentParticleSystemNestedShapeModule.radiusThickness = radiusThickness;
                                                        }
                                                        else
                                                        {
                                                            // Field 268 sets angle as a float, stored exactly as
                                                            // read.
                                                            if (fieldNumber == 268)
                                                            {
                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                {
                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule14 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule14, source);
                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule14;
                                                                }
                                                                float angle = source.ReadSingle();
                                                                persistentParticleSystemNestedShapeModule.angle = angle;
                                                            }
                                                            else
                                                            {
                                                                // Field 269 sets length as a float.
                                                                if (fieldNumber == 269)
                                                                {
                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                    {
                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule15 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule15, source);
                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule15;
                                                                    }
                                                                    float length = source.ReadSingle();
                                                                    persistentParticleSystemNestedShapeModule.length = length;
                                                                }
                                                                else
                                                                {
                                                                    // Field 270 is boxThickness, a nested
                                                                    // PersistentVector3 read as a sub-message. It uses
                                                                    // the same sequence as the curves: start, nested
                                                                    // Read, end, then the null check.
                                                                    if (fieldNumber == 270)
                                                                    {
                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                        {
                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule16 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule16, source);
                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule16;
                                                                        }
                                                                        // The existing vector, possibly null, is the
                                                                        // starting object handed to the vector overload of
                                                                        // Read.
                                                                        Battlehub.RTSL.PersistentVector3 boxThickness = persistentParticleSystemNestedShapeModule.boxThickness;
                                                                        // Opening the sub-item bounds the vector's bytes, so
                                                                        // the vector reader stops at the end of this field
                                                                        // rather than consuming the shape module's later
                                                                        // fields.
                                                                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                        // The vector overload decodes the vector's own
                                                                        // fields and returns the vector object that results.
                                                                        Battlehub.RTSL.PersistentVector3 newBoxThickness = RTSLTypeModel.Read(boxThickness, source);
                                                                        // This close must pair with the StartSubItem just
                                                                        // above and use its token. Mixing up tokens between
                                                                        // nested fields would leave the reader's limits out
                                                                        // of step.
                                                                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                                                                        Battlehub.RTSL.PersistentVector3 readBoxThickness = newBoxThickness;
                                                                        // A null result is ignored, so the previous
                                                                        // boxThickness stays.
                                                                        if (readBoxThickness != null)
                                                                        {
                                                                            persistentParticleSystemNestedShapeModule.boxThickness = newBoxThickness;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Field 271 is meshShapeType, an enum read as a
                                                                        // 32-bit integer and cast without a membership
                                                                        // check.
                                                                        if (fieldNumber == 271)
                                                                        {
                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                            {
                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule17 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule17, source);
                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule17;
                                                                            }
                                                                            UnityEngine.ParticleSystemMeshShapeType meshShapeType = (UnityEngine.ParticleSystemMeshShapeType)source.ReadInt32();
                                                                            persistentParticleSystemNestedShapeModule.meshShapeType = meshShapeType;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Field 272 sets mesh, which is stored as a 64-bit
                                                                            // integer rather than as an object. Fields 273 to
                                                                            // 276 and 290 are handled the same way.
                                                                            if (fieldNumber == 272)
                                                                            {
                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                {
                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule18 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule18, source);
                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule18;
                                                                                }
                                                                                // ReadInt64 reads a 64-bit integer in the encoding
                                                                                // the header's wire type names. The number is copied
                                                                                // into the field with no further interpretation
                                                                                // here.
                                                                                long mesh = source.ReadInt64();
                                                                                persistentParticleSystemNestedShapeModule.mesh = mesh;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Field 273, meshRenderer, is another 64-bit integer
                                                                                // field.
                                                                                if (fieldNumber == 273)
                                                                                {
                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                    {
                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule19 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule19, source);
                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule19;
                                                                                    }
                                                                                    // As with mesh, the integer is stored directly and
                                                                                    // nothing is looked up from it at this point.
                                                                                    long meshRenderer = source.ReadInt64();
                                                                                    persistentParticleSystemNestedShapeModule.meshRenderer = meshRenderer;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Field 274, skinnedMeshRenderer, is read as a
                                                                                    // 64-bit integer.
                                                                                    if (fieldNumber == 274)
                                                                                    {
                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                        {
                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule20 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule20, source);
                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule20;
                                                                                        }
                                                                                        long skinnedMeshRenderer = source.ReadInt64();
                                                                                        persistentParticleSystemNestedShapeModule.skinnedMeshRenderer = skinnedMeshRenderer;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Field 275, sprite, is read as a 64-bit integer.
                                                                                        if (fieldNumber == 275)
                                                                                        {
                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                            {
                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule21 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule21, source);
                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule21;
                                                                                            }
                                                                                            long sprite = source.ReadInt64();
                                                                                            persistentParticleSystemNestedShapeModule.sprite = sprite;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Field 276, spriteRenderer, is read as a 64-bit
                                                                                            // integer.
                                                                                            if (fieldNumber == 276)
                                                                                            {
                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                {
                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule22 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule22, source);
                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule22;
                                                                                                }
                                                                                                long spriteRenderer = source.ReadInt64();
                                                                                                persistentParticleSystemNestedShapeModule.spriteRenderer = spriteRenderer;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Field 277 is the useMeshMaterialIndex flag.
                                                                                                if (fieldNumber == 277)
                                                                                                {
                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                    {
                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule23 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule23, source);
                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule23;
                                                                                                    }
                                                                                                    bool useMeshMaterialIndex = source.ReadBoolean();
                                                                                                    persistentParticleSystemNestedShapeModule.useMeshMaterialIndex = useMeshMaterialIndex;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Field 278 holds meshMaterialIndex as a 32-bit
                                                                                                    // integer. No bound is checked here, so a negative
                                                                                                    // number such as -1 is stored as received.
                                                                                                    if (fieldNumber == 278)
                                                                                                    {
                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                        {
                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule24 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule24, source);
                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule24;
                                                                                                        }
                                                                                                        int meshMaterialIndex = source.ReadInt32();
                                                                                                        persistentParticleSystemNestedShapeModule.meshMaterialIndex = meshMaterialIndex;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Field 279 is the useMeshColors flag.
                                                                                                        if (fieldNumber == 279)
                                                                                                        {
                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                            {
                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule25 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule25, source);
                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule25;
                                                                                                            }
                                                                                                            bool useMeshColors = source.ReadBoolean();
                                                                                                            persistentParticleSystemNestedShapeModule.useMeshColors = useMeshColors;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Field 280 stores normalOffset as a float.
                                                                                                            if (fieldNumber == 280)
                                                                                                            {
                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                {
                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule26 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule26, source);
                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule26;
                                                                                                                }
                                                                                                                float normalOffset = source.ReadSingle();
                                                                                                                persistentParticleSystemNestedShapeModule.normalOffset = normalOffset;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Field 281 stores arc as a float, with no wrapping
                                                                                                                // or clamping. A value of 720, for example, is kept
                                                                                                                // as 720.
                                                                                                                if (fieldNumber == 281)
                                                                                                                {
                                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                    {
                                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule27 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule27, source);
                                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule27;
                                                                                                                    }
                                                                                                                    float arc = source.ReadSingle();
                                                                                                                    persistentParticleSystemNestedShapeModule.arc = arc;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Field 282 is arcMode, which shares the multi-mode
                                                                                                                    // enum used by radiusMode and is cast from a 32-bit
                                                                                                                    // integer in the same unchecked way.
                                                                                                                    if (fieldNumber == 282)
                                                                                                                    {
                                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                        {
                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule28 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule28, source);
                                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule28;
                                                                                                                        }
                                                                                                                        UnityEngine.ParticleSystemShapeMultiModeValue arcMode = (UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
                                                                                                                        persistentParticleSystemNestedShapeModule.arcMode = arcMode;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Field 283 stores arcSpread as a float.
                                                                                                                        if (fieldNumber == 283)
                                                                                                                        {
                                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                            {
                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule29 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule29, source);
                                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule29;
                                                                                                                            }
                                                                                                                            float arcSpread = source.ReadSingle();
                                                                                                                            persistentParticleSystemNestedShapeModule.arcSpread = arcSpread;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Field 284 is arcSpeed, the second nested curve,
                                                                                                                            // decoded the same way as radiusSpeed in field 265.
                                                                                                                            if (fieldNumber == 284)
                                                                                                                            {
                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                {
                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule30 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule30, source);
                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule30;
                                                                                                                                }
                                                                                                                                // The existing arcSpeed is passed as the starting
                                                                                                                                // object to the curve reader.
                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve arcSpeed = persistentParticleSystemNestedShapeModule.arcSpeed;
                                                                                                                                // The sub-item token bounds the curve's bytes. Each
                                                                                                                                // nested field uses its own local token, so every
                                                                                                                                // start is closed by its own end.
                                                                                                                                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve2 = RTSLTypeModel.Read(arcSpeed, source);
                                                                                                                                // Ending the sub-item here returns control to the
                                                                                                                                // shape module's own field loop, which then reads
                                                                                                                                // the next outer header.
                                                                                                                                ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readArcSpeed = persistentParticleSystemNestedMinMaxCurve2;
                                                                                                                                // A null from the curve reader keeps the previous
                                                                                                                                // arcSpeed.
                                                                                                                                if (readArcSpeed != null)
                                                                                                                                {
                                                                                                                                    persistentParticleSystemNestedShapeModule.arcSpeed = persistentParticleSystemNestedMinMaxCurve2;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Field 285 stores arcSpeedMultiplier as a float. It
                                                                                                                                // is read independently of the curve in field 284.
                                                                                                                                if (fieldNumber == 285)
                                                                                                                                {
                                                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                    {
                                                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule31 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule31, source);
                                                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule31;
                                                                                                                                    }
                                                                                                                                    float arcSpeedMultiplier = source.ReadSingle();
                                                                                                                                    persistentParticleSystemNestedShapeModule.arcSpeedMultiplier = arcSpeedMultiplier;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Field 286 stores donutRadius as a float.
                                                                                                                                    if (fieldNumber == 286)
                                                                                                                                    {
                                                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                        {
                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule32 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule32, source);
                                                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule32;
                                                                                                                                        }
                                                                                                                                        float donutRadius = source.ReadSingle();
                                                                                                                                        persistentParticleSystemNestedShapeModule.donutRadius = donutRadius;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        // Field 287 is position, a nested vector handled
                                                                                                                                        // like boxThickness in field 270.
                                                                                                                                        if (fieldNumber == 287)
                                                                                                                                        {
                                                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                            {
                                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule33 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule33, source);
                                                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule33;
                                                                                                                                            }
                                                                                                                                            Battlehub.RTSL.PersistentVector3 position = persistentParticleSystemNestedShapeModule.position;
                                                                                                                                            // The start and end calls around the vector Read
                                                                                                                                            // must stay paired. They keep the vector's fields
                                                                                                                                            // separate from the outer message's fields.
                                                                                                                                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                            Battlehub.RTSL.PersistentVector3 newPosition = RTSLTypeModel.Read(position, source);
                                                                                                                                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                                                                                                                                            Battlehub.RTSL.PersistentVector3 readPosition = newPosition;
                                                                                                                                            // Only a non-null decoded vector replaces position.
                                                                                                                                            if (readPosition != null)
                                                                                                                                            {
                                                                                                                                                persistentParticleSystemNestedShapeModule.position = newPosition;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // Field 288 is rotation, a nested vector read
                                                                                                                                            // through the same sub-item sequence.
                                                                                                                                            if (fieldNumber == 288)
                                                                                                                                            {
                                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                {
                                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule34 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule34, source);
                                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule34;
                                                                                                                                                }
                                                                                                                                                Battlehub.RTSL.PersistentVector3 rotation = persistentParticleSystemNestedShapeModule.rotation;
                                                                                                                                                ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                                Battlehub.RTSL.PersistentVector3 newRotation = RTSLTypeModel.Read(rotation, source);
                                                                                                                                                ProtoBuf.ProtoReader.EndSubItem(token5, source);
                                                                                                                                                Battlehub.RTSL.PersistentVector3 readRotation = newRotation;
                                                                                                                                                // A null result keeps the earlier rotation.
                                                                                                                                                if (readRotation != null)
                                                                                                                                                {
                                                                                                                                                    persistentParticleSystemNestedShapeModule.rotation = newRotation;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // Field 289 is scale, the last nested vector in this
                                                                                                                                                // message.
                                                                                                                                                if (fieldNumber == 289)
                                                                                                                                                {
                                                                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                    {
                                                                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule35 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule35, source);
                                                                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule35;
                                                                                                                                                    }
                                                                                                                                                    Battlehub.RTSL.PersistentVector3 scale = persistentParticleSystemNestedShapeModule.scale;
                                                                                                                                                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                                    Battlehub.RTSL.PersistentVector3 newScale = RTSLTypeModel.Read(scale, source);
                                                                                                                                                    ProtoBuf.ProtoReader.EndSubItem(token6, source);
                                                                                                                                                    Battlehub.RTSL.PersistentVector3 readScale = newScale;
                                                                                                                                                    // Scale is replaced only when the vector reader
                                                                                                                                                    // returns an object.
                                                                                                                                                    if (readScale != null)
                                                                                                                                                    {
                                                                                                                                                        persistentParticleSystemNestedShapeModule.scale = newScale;
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // Field 290 sets texture as a 64-bit integer, like
                                                                                                                                                    // the mesh and renderer fields.
                                                                                                                                                    if (fieldNumber == 290)
                                                                                                                                                    {
                                                                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                        {
                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule36 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule36, source);
                                                                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule36;
                                                                                                                                                        }
                                                                                                                                                        long texture = source.ReadInt64();
                                                                                                                                                        persistentParticleSystemNestedShapeModule.texture = texture;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Field 291 is textureClipChannel, an enum stored
                                                                                                                                                        // from a 32-bit integer without a membership check.
                                                                                                                                                        if (fieldNumber == 291)
                                                                                                                                                        {
                                                                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                            {
                                                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule37 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule37, source);
                                                                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule37;
                                                                                                                                                            }
                                                                                                                                                            UnityEngine.ParticleSystemShapeTextureChannel textureClipChannel = (UnityEngine.ParticleSystemShapeTextureChannel)source.ReadInt32();
                                                                                                                                                            persistentParticleSystemNestedShapeModule.textureClipChannel = textureClipChannel;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Field 292 stores textureClipThreshold as a float,
                                                                                                                                                            // copied without clamping.
                                                                                                                                                            if (fieldNumber == 292)
                                                                                                                                                            {
                                                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                {
                                                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule38 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule38, source);
                                                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule38;
                                                                                                                                                                }
                                                                                                                                                                float textureClipThreshold = source.ReadSingle();
                                                                                                                                                                persistentParticleSystemNestedShapeModule.textureClipThreshold = textureClipThreshold;
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // Field 293 is the textureColorAffectsParticles
                                                                                                                                                                // flag.
                                                                                                                                                                if (fieldNumber == 293)
                                                                                                                                                                {
                                                                                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                    {
                                                                                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule39 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule39, source);
                                                                                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule39;
                                                                                                                                                                    }
                                                                                                                                                                    bool textureColorAffectsParticles = source.ReadBoolean();
                                                                                                                                                                    persistentParticleSystemNestedShapeModule.textureColorAffectsParticles = textureColorAffectsParticles;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // Field 294 is the textureAlphaAffectsParticles
                                                                                                                                                                    // flag.
                                                                                                                                                                    if (fieldNumber == 294)
                                                                                                                                                                    {
                                                                                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                        {
                                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule40 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule40, source);
                                                                                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule40;
                                                                                                                                                                        }
                                                                                                                                                                        bool textureAlphaAffectsParticles = source.ReadBoolean();
                                                                                                                                                                        persistentParticleSystemNestedShapeModule.textureAlphaAffectsParticles = textureAlphaAffectsParticles;
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // Field 295 is the textureBilinearFiltering flag.
                                                                                                                                                                        if (fieldNumber == 295)
                                                                                                                                                                        {
                                                                                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                            {
                                                                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule41 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule41, source);
                                                                                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule41;
                                                                                                                                                                            }
                                                                                                                                                                            bool textureBilinearFiltering = source.ReadBoolean();
                                                                                                                                                                            persistentParticleSystemNestedShapeModule.textureBilinearFiltering = textureBilinearFiltering;
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            // Field 296 stores textureUVChannel as a 32-bit
                                                                                                                                                                            // integer. No bound is checked, so any integer read
                                                                                                                                                                            // is stored.
                                                                                                                                                                            if (fieldNumber == 296)
                                                                                                                                                                            {
                                                                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                {
                                                                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule42 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule42, source);
                                                                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule42;
                                                                                                                                                                                }
                                                                                                                                                                                int textureUVChannel = source.ReadInt32();
                                                                                                                                                                                persistentParticleSystemNestedShapeModule.textureUVChannel = textureUVChannel;
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                // The numbering jumps from 296 to 300 here. Headers
                                                                                                                                                                                // 297, 298 and 299 match no branch and fall through
                                                                                                                                                                                // to the skip at the end. Field 300 is
                                                                                                                                                                                // meshSpawnMode, the third field that uses the
                                                                                                                                                                                // multi-mode enum.
                                                                                                                                                                                if (fieldNumber == 300)
                                                                                                                                                                                {
                                                                                                                                                                                    if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                    {
                                                                                                                                                                                        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule43 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule43, source);
                                                                                                                                                                                        persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule43;
                                                                                                                                                                                    }
                                                                                                                                                                                    UnityEngine.ParticleSystemShapeMultiModeValue meshSpawnMode = (UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
                                                                                                                                                                                    persistentParticleSystemNestedShapeModule.meshSpawnMode = meshSpawnMode;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // Field 301 stores meshSpawnSpread as a float.
                                                                                                                                                                                    if (fieldNumber == 301)
                                                                                                                                                                                    {
                                                                                                                                                                                        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                        {
                                                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule44 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule44, source);
                                                                                                                                                                                            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule44;
                                                                                                                                                                                        }
                                                                                                                                                                                        float meshSpawnSpread = source.ReadSingle();
                                                                                                                                                                                        persistentParticleSystemNestedShapeModule.meshSpawnSpread = meshSpawnSpread;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Field 302 is meshSpawnSpeed, the third nested
                                                                                                                                                                                        // curve, decoded like radiusSpeed and arcSpeed.
                                                                                                                                                                                        if (fieldNumber == 302)
                                                                                                                                                                                        {
                                                                                                                                                                                            if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                            {
                                                                                                                                                                                                UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule45 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                                ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule45, source);
                                                                                                                                                                                                persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule45;
                                                                                                                                                                                            }
                                                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve meshSpawnSpeed = persistentParticleSystemNestedShapeModule.meshSpawnSpeed;
                                                                                                                                                                                            // The sub-item bounds must enclose the nested Read
                                                                                                                                                                                            // exactly, as they do for the other nested fields.
                                                                                                                                                                                            // Otherwise the curve reader could consume bytes
                                                                                                                                                                                            // that belong to the outer message.
                                                                                                                                                                                            ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                                                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve persistentParticleSystemNestedMinMaxCurve3 = RTSLTypeModel.Read(meshSpawnSpeed, source);
                                                                                                                                                                                            ProtoBuf.ProtoReader.EndSubItem(token7, source);
                                                                                                                                                                                            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve readMeshSpawnSpeed = persistentParticleSystemNestedMinMaxCurve3;
                                                                                                                                                                                            // A null from the curve reader keeps the previous
                                                                                                                                                                                            // meshSpawnSpeed.
                                                                                                                                                                                            if (readMeshSpawnSpeed != null)
                                                                                                                                                                                            {
                                                                                                                                                                                                persistentParticleSystemNestedShapeModule.meshSpawnSpeed = persistentParticleSystemNestedMinMaxCurve3;
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            // Field 303, meshSpawnSpeedMultiplier, is the
                                                                                                                                                                                            // highest field number this reader recognises.
                                                                                                                                                                                            if (fieldNumber == 303)
                                                                                                                                                                                            {
                                                                                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                                {
                                                                                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule46 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule46, source);
                                                                                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule46;
                                                                                                                                                                                                }
                                                                                                                                                                                                float meshSpawnSpeedMultiplier = source.ReadSingle();
                                                                                                                                                                                                persistentParticleSystemNestedShapeModule.meshSpawnSpeedMultiplier = meshSpawnSpeedMultiplier;
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                // Every other field number reaches this branch, for
                                                                                                                                                                                                // example 297 or 400. The instance is still created
                                                                                                                                                                                                // if needed, so a message containing only unknown
                                                                                                                                                                                                // fields yields a non-null result.
                                                                                                                                                                                                if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
                                                                                                                                                                                                {
                                                                                                                                                                                                    UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule47 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
                                                                                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule47, source);
                                                                                                                                                                                                    persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule47;
                                                                                                                                                                                                }
                                                                                                                                                                                                // SkipField consumes the unknown field's payload
                                                                                                                                                                                                // according to its wire type. Data written with
                                                                                                                                                                                                // extra field numbers can therefore still be read,
                                                                                                                                                                                                // and the loop moves on to the next header instead
                                                                                                                                                                                                // of failing.
                                                                                                                                                                                                source.SkipField();
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // After the loop, this check covers a message with no fields at all. With obj null and an
        // empty message, no branch ran, so the instance is created and registered here.
        if (object.ReferenceEquals(persistentParticleSystemNestedShapeModule, null))
        {
            UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule persistentParticleSystemNestedShapeModule48 = new UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
            ProtoBuf.ProtoReader.NoteObject(persistentParticleSystemNestedShapeModule48, source);
            persistentParticleSystemNestedShapeModule = persistentParticleSystemNestedShapeModule48;
        }
        // The returned instance carries every field read from the stream. Fields that were absent
        // keep their previous values or the ones the constructor set.
        return persistentParticleSystemNestedShapeModule;
    }
    /// <summary>
    /// Encodes a PersistentParticleSystemNestedSizeBySpeedModule into dest as protobuf fields
    /// numbered 256 to 266, written in ascending order. A scalar is written only when it differs
    /// from false or 0f, and a nested object only when it is not null. A module whose values are
    /// all defaults therefore produces no fields at all. obj must not be null, because the type
    /// check below calls GetType on it first.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type this writer accepts, compared by reference just below.
        Type expectedType = typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule);
        // Type objects are compared with ReferenceEquals, so only an instance of exactly this
        // class passes. An instance of a derived class fails the check even though it is
        // assignable to the parameter type.
        if (!object.ReferenceEquals(obj.GetType(), expectedType))
        {
            // The expected and actual types are both passed, so the mismatch report names them.
            // This happens before any field of obj is emitted.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule), obj.GetType());
        }
        // Field 256: the enabled flag is written only when true. False is left out entirely, so a
        // reader sees no field 256 at all in that case.
        bool enabled = obj.enabled;
        if (enabled)
        {
            // The header pairs the field number with the Variant wire type, the varint encoding
            // used for booleans. It must come before the value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            // WriteBoolean emits the flag's value right after its header. The header and the value
            // together form one complete field.
            ProtoBuf.ProtoWriter.WriteBoolean(enabled, dest);
        }
        // Field 257: size is a nested curve. When it is null, the field is omitted instead of
        // being written as an empty message.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve size = obj.size;
        if (size != null)
        {
            // WireType.String marks a length-delimited payload, the wire form protobuf uses for
            // embedded messages as well as for text and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, dest);
            // StartSubItem opens the embedded message for size and returns a token. The curve
            // fields written next are framed inside that message.
            ProtoBuf.SubItemToken sizeToken = ProtoBuf.ProtoWriter.StartSubItem(size, dest);
            // The curve overload of Write is chosen by the argument type and emits the curve's own
            // fields.
            RTSLTypeModel.Write(size, dest);
            // EndSubItem with the matching token closes the embedded message and completes its
            // length framing. It must run after the nested Write and before the next field header,
            // or later fields would be counted as part of the curve.
            ProtoBuf.ProtoWriter.EndSubItem(sizeToken, dest);
        }
        // Field 258: sizeMultiplier is skipped when it equals 0f. Because -0f == 0f in C#,
        // negative zero is skipped too. NaN compares unequal to 0f, so it is written.
        float sizeMultiplier = obj.sizeMultiplier;
        if (sizeMultiplier != 0f)
        {
            // Fixed32 is the four-byte wire type that matches a single-precision float, so the
            // value always takes four bytes after its header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            // Example: a multiplier of 2.5 produces the header for 258 followed by the four bytes
            // of 2.5f.
            ProtoBuf.ProtoWriter.WriteSingle(sizeMultiplier, dest);
        }
        // Field 259: the curve for the x axis, written as an embedded message when present.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve x = obj.x;
        if (x != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, dest);
            // Each nested curve gets its own token, so every StartSubItem here is closed by its
            // own EndSubItem.
            ProtoBuf.SubItemToken xToken = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
            RTSLTypeModel.Write(x, dest);
            ProtoBuf.ProtoWriter.EndSubItem(xToken, dest);
        }
        // Field 260: xMultiplier follows the same zero-skipping rule as sizeMultiplier, including
        // the handling of negative zero and NaN.
        float xMultiplier = obj.xMultiplier;
        if (xMultiplier != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(xMultiplier, dest);
        }
        // Field 261: the y-axis curve, omitted when null.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve y = obj.y;
        if (y != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, dest);
            // The y curve is framed exactly like size and x: header, start, nested Write, end.
            ProtoBuf.SubItemToken yToken = ProtoBuf.ProtoWriter.StartSubItem(y, dest);
            RTSLTypeModel.Write(y, dest);
            ProtoBuf.ProtoWriter.EndSubItem(yToken, dest);
        }
        // Field 262: yMultiplier, omitted when it equals 0f.
        float yMultiplier = obj.yMultiplier;
        if (yMultiplier != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(yMultiplier, dest);
        }
        // Field 263: the z-axis curve, omitted when null.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve z = obj.z;
        if (z != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken zToken = ProtoBuf.ProtoWriter.StartSubItem(z, dest);
            RTSLTypeModel.Write(z, dest);
            ProtoBuf.ProtoWriter.EndSubItem(zToken, dest);
        }
        // Field 264: zMultiplier, omitted when it equals 0f.
        float zMultiplier = obj.zMultiplier;
        if (zMultiplier != 0f)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(zMultiplier, dest);
        }
        // Field 265: separateAxes is written only when true, as a varint boolean like field 256.
        bool separateAxes = obj.separateAxes;
        if (separateAxes)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(separateAxes, dest);
        }
        // Field 266: range is a PersistentVector2. It is written as an embedded message through
        // the vector overload of Write when not null, and it is the last field this method emits.
        UnityEngine.Battlehub.SL2.PersistentVector2 range = obj.range;
        if (range != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken rangeToken = ProtoBuf.ProtoWriter.StartSubItem(range, dest);
            // The Vector2 overload of Write fills the embedded message opened just above. The
            // EndSubItem after it completes the framing before the method returns.
            RTSLTypeModel.Write(range, dest);
            ProtoBuf.ProtoWriter.EndSubItem(rangeToken, dest);
        }
    }
}
