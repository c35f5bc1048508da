/*
 * Serializes persistent component snapshots with protobuf-net: a particle system renderer, a
 * sprite renderer, a mesh filter and a rigidbody, each through a type-specific Read or Write
 * overload. Each Read method pulls field headers until the current message ends, creates the
 * target object only once a field arrives, and dispatches on the field number; numbers start at
 * 256 and unknown ones are skipped. Each Write method first rejects any runtime subtype, then
 * emits fields in ascending number order, leaving out every value equal to its type's default.
 * Nested vectors, colors and quaternions are written and read as length-delimited sub-messages by
 * recursive calls to the matching overloads, which must be bracketed by the writer's or reader's
 * StartSubItem and EndSubItem calls.
 */
using ProtoBuf; using System; using System.Collections.Generic; using Battlehub.RTSL; using Battlehub.RTSL.Interface;  using UnityEngine; using UnityEngine.UI; 
public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the fields found in the stream into the given renderer and returns it; if null is
    /// passed, a new instance is created instead. Fields absent from the stream keep whatever value
    /// the passed or newly constructed object already holds, so reading into an existing instance
    /// updates it rather than resetting it.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop; inside a nested call this stops at the sub-item boundary rather than at the end of
        // the whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Creation waits for the first field so that a caller-supplied instance is filled in
            // place; the new object is registered with the reader through NoteObject before any of
            // its fields are set.
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
            }
            switch (fieldNumber)
            {
                #region field = mesh (Int64)
                // Stored as a 64-bit integer and read as a varint, matching the Int64 region
                // label.
                case 256:
                    value.mesh = source.ReadInt64();
                    break;
                #endregion
                #region field = alignment (Enum:ParticleSystemRenderSpace)
                case 257:
                    // The raw Int32 is cast straight to the enum, so a number with no named member
                    // is kept as that numeric value rather than rejected.
                    value.alignment = (UnityEngine.ParticleSystemRenderSpace)source.ReadInt32();
                    break;
                #endregion
                #region field = renderMode (Enum:ParticleSystemRenderMode)
                case 258:
                    value.renderMode = (UnityEngine.ParticleSystemRenderMode)source.ReadInt32();
                    break;
                #endregion
                #region field = sortMode (Enum:ParticleSystemSortMode)
                case 259:
                    value.sortMode = (UnityEngine.ParticleSystemSortMode)source.ReadInt32();
                    break;
                #endregion
                #region field = lengthScale (Single)
                case 260:
                    value.lengthScale = source.ReadSingle();
                    break;
                #endregion
                #region field = velocityScale (Single)
                case 261:
                    value.velocityScale = source.ReadSingle();
                    break;
                #endregion
                #region field = cameraVelocityScale (Single)
                case 262:
                    value.cameraVelocityScale = source.ReadSingle();
                    break;
                #endregion
                #region field = normalDirection (Single)
                case 263:
                    value.normalDirection = source.ReadSingle();
                    break;
                #endregion
                #region field = sortingFudge (Single)
                case 264:
                    value.sortingFudge = source.ReadSingle();
                    break;
                #endregion
                #region field = minParticleSize (Single)
                case 265:
                    value.minParticleSize = source.ReadSingle();
                    break;
                #endregion
                #region field = maxParticleSize (Single)
                case 266:
                    value.maxParticleSize = source.ReadSingle();
                    break;
                #endregion
                #region field = pivot (.Battlehub.RTSL.PersistentVector3)
                case 267:
                    // Nested vector: the current pivot is handed to the PersistentVector3 overload
                    // so it can be updated in place. StartSubItem limits the nested read to the
                    // sub-message's length, and EndSubItem must follow before the next header is
                    // read.
                    Battlehub.RTSL.PersistentVector3 readPivot;
                    var pivot = value.pivot;
                    var pivotToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    readPivot = Read(pivot, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(pivotToken, source);
                    // The pivot is replaced only by a non-null result, so a null from the nested
                    // read leaves the previous value in place.
                    if (readPivot != null)
                    {
                        value.pivot = readPivot;
                    }
                    break;
                #endregion
                #region field = maskInteraction (Enum:SpriteMaskInteraction)
                case 268:
                    value.maskInteraction = (UnityEngine.SpriteMaskInteraction)source.ReadInt32();
                    break;
                #endregion
                #region field = trailMaterial (Int64)
                case 269:
                    value.trailMaterial = source.ReadInt64();
                    break;
                #endregion
                #region field = enableGPUInstancing (Boolean)
                case 270:
                    value.enableGPUInstancing = source.ReadBoolean();
                    break;
                #endregion
                #region field = shadowBias (Single)
                case 271:
                    value.shadowBias = source.ReadSingle();
                    break;
                #endregion
                #region field = flip (.Battlehub.RTSL.PersistentVector3)
                case 272:
                    // Same sub-message pattern as pivot: reuse the existing flip vector, read
                    // inside the sub-item bounds, keep the old value if the result is null.
                    Battlehub.RTSL.PersistentVector3 readFlip;
                    var flip = value.flip;
                    var flipToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    readFlip = Read(flip, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(flipToken, source);
                    if (readFlip != null)
                    {
                        value.flip = readFlip;
                    }
                    break;
                #endregion
                #region field = allowRoll (Boolean)
                case 273:
                    value.allowRoll = source.ReadBoolean();
                    break;
                #endregion
                // Any field number not listed, including ones this reader does not know, is
                // skipped by its wire type so the rest of the message still reads correctly.
                default:
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields never enters the loop body; this still returns a fresh default
        // instance when null was passed, so the method does not return null in that case.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
        }
        return value;
    }
    /// <summary>
    /// Emits a sprite renderer's fields 256 to 265 in order. The exact-type check means a subclass
    /// instance is refused through ThrowUnexpectedSubtype instead of being written as its base
    /// type.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer), objType);
        {
            long sprite = obj.sprite;
            // A zero sprite value is omitted. On reading, an omitted field is simply not assigned,
            // so 0 and "not set" cannot be told apart, and reading into an existing object keeps
            // its earlier value for that field.
            if (sprite != 0L)
            {
                // Integers, enums and booleans use the Variant wire type, floats use Fixed32 (four
                // bytes), and nested objects use the length-delimited String wire type; the
                // matching Read switch depends on these pairings.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(sprite, dest);
            }
            UnityEngine.SpriteDrawMode drawMode = obj.drawMode;
            // Enums are compared with default, which is the member whose value is 0; only non-zero
            // enum values are written.
            if (drawMode != default(UnityEngine.SpriteDrawMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)drawMode, dest);
            }
            UnityEngine.Battlehub.SL2.PersistentVector2 size = obj.size;
            // A null size writes nothing, so after a read the size field keeps whatever the
            // reader's instance already held.
            if (size != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed block, the PersistentVector2 overload
                // writes the vector's fields into it, and EndSubItem closes it; the token has to
                // be closed before the next field header is written.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(size, dest); Write(size, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            float adaptiveModeThreshold = obj.adaptiveModeThreshold;
            // The float test uses !=, so -0F counts as equal to 0F and is omitted, while NaN
            // compares unequal to 0F and is written.
            if (adaptiveModeThreshold != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(adaptiveModeThreshold, dest);
            }
            UnityEngine.SpriteTileMode tileMode = obj.tileMode;
            if (tileMode != default(UnityEngine.SpriteTileMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)tileMode, dest);
            }
            Battlehub.RTSL.PersistentColor color = obj.color;
            if (color != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.String, dest);
                // Color is nested the same way as size, through the PersistentColor overload.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(color, dest); Write(color, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            UnityEngine.SpriteMaskInteraction maskInteraction = obj.maskInteraction;
            if (maskInteraction != default(UnityEngine.SpriteMaskInteraction))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)maskInteraction, dest);
            }
            bool flipX = obj.flipX;
            // Booleans are written only when true; false is the omitted default and reads back as
            // the instance's existing value.
            if (flipX)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flipX, dest);
            }
            bool flipY = obj.flipY;
            if (flipY)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flipY, dest);
            }
            UnityEngine.SpriteSortPoint spriteSortPoint = obj.spriteSortPoint;
            if (spriteSortPoint != default(UnityEngine.SpriteSortPoint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)spriteSortPoint, dest);
            }
        }
    }
    /// <summary>
    /// Reverse of the sprite renderer Write above, with the same field numbers 256 to 265 and wire
    /// types; the same merge-into-existing behaviour as the particle system renderer Read applies.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentSpriteRenderer Read(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer(), source);
            }
            switch (fieldNumber)
            {
                #region field = sprite (Int64)
                case 256:
                    value.sprite = source.ReadInt64();
                    break;
                #endregion
                #region field = drawMode (Enum:SpriteDrawMode)
                case 257:
                    value.drawMode = (UnityEngine.SpriteDrawMode)source.ReadInt32();
                    break;
                #endregion
                #region field = size (.UnityEngine.Battlehub.SL2.PersistentVector2)
                case 258:
                    // Reads the nested size into the current vector inside sub-item bounds; a
                    // non-null result replaces the field.
                    UnityEngine.Battlehub.SL2.PersistentVector2 readSize;
                    var size = value.size;
                    var sizeToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    readSize = Read(size, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(sizeToken, source);
                    if (readSize != null)
                    {
                        value.size = readSize;
                    }
                    break;
                #endregion
                #region field = adaptiveModeThreshold (Single)
                case 259:
                    value.adaptiveModeThreshold = source.ReadSingle();
                    break;
                #endregion
                #region field = tileMode (Enum:SpriteTileMode)
                case 260:
                    value.tileMode = (UnityEngine.SpriteTileMode)source.ReadInt32();
                    break;
                #endregion
                #region field = color (.Battlehub.RTSL.PersistentColor)
                case 261:
                    // Color follows the same nested read and null guard as size.
                    Battlehub.RTSL.PersistentColor readColor;
                    var color = value.color;
                    var colorToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    readColor = Read(color, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(colorToken, source);
                    if (readColor != null)
                    {
                        value.color = readColor;
                    }
                    break;
                #endregion
                #region field = maskInteraction (Enum:SpriteMaskInteraction)
                case 262:
                    value.maskInteraction = (UnityEngine.SpriteMaskInteraction)source.ReadInt32();
                    break;
                #endregion
                #region field = flipX (Boolean)
                case 263:
                    value.flipX = source.ReadBoolean();
                    break;
                #endregion
                #region field = flipY (Boolean)
                case 264:
                    value.flipY = source.ReadBoolean();
                    break;
                #endregion
                #region field = spriteSortPoint (Enum:SpriteSortPoint)
                case 265:
                    value.spriteSortPoint = (UnityEngine.SpriteSortPoint)source.ReadInt32();
                    break;
                #endregion
                // Unrecognized field numbers are skipped so newer or foreign data does not break
                // the read.
                default:
                    source.SkipField();
                    break;
            }
        }
        // With no fields in the message, a null input still produces an empty instance.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer(), source);
        }
        return value;
    }
    /// <summary>
    /// Writes a mesh filter as a single field, number 256; a zero value produces an empty message.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMeshFilter obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter), objType);
        {
            long val = obj.sharedMesh;
            // Zero is omitted, so an empty message reads back as a filter whose sharedMesh keeps
            // its existing or constructed value.
            if (val != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads the single sharedMesh field; any other field number is skipped, and the instance is
    /// created on demand as in the other Read methods.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentMeshFilter Read(UnityEngine.Battlehub.SL2.PersistentMeshFilter value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentMeshFilter(), source);
            }
            switch (fieldNumber)
            {
                #region field = sharedMesh (Int64)
                case 256:
                    value.sharedMesh = source.ReadInt64();
                    break;
                #endregion
                default:
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentMeshFilter(), source);
        }
        return value;
    }
    /// <summary>
    /// Writes a rigidbody using field numbers 256 to 267 and then 270 to 277; 268 and 269 are not
    /// produced by this method. Every default value is skipped: null vectors and quaternions, zero
    /// floats and ints, false booleans and enums equal to 0.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRigidbody obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody), objType);
        {
            Battlehub.RTSL.PersistentVector3 velocity = obj.velocity;
            if (velocity != null)
            {
                // Velocity is a nested PersistentVector3 written as a length-delimited
                // sub-message.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(velocity, dest); Write(velocity, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            Battlehub.RTSL.PersistentVector3 angularVelocity = obj.angularVelocity;
            if (angularVelocity != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(angularVelocity, dest); Write(angularVelocity, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            float drag = obj.drag;
            if (drag != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(drag, dest);
            }
            float angularDrag = obj.angularDrag;
            if (angularDrag != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(angularDrag, dest);
            }
            float mass = obj.mass;
            // A mass of exactly 0F is omitted, like every other zero float here; any non-zero
            // mass, negative included, is written.
            if (mass != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(mass, dest);
            }
            bool useGravity = obj.useGravity;
            // useGravity is written only when true, so a stored false depends on the reading
            // side's existing or default value.
            if (useGravity)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(useGravity, dest);
            }
            float maxDepenetrationVelocity = obj.maxDepenetrationVelocity;
            if (maxDepenetrationVelocity != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(maxDepenetrationVelocity, dest);
            }
            bool isKinematic = obj.isKinematic;
            if (isKinematic)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isKinematic, dest);
            }
            bool freezeRotation = obj.freezeRotation;
            if (freezeRotation)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(freezeRotation, dest);
            }
            UnityEngine.RigidbodyConstraints constraints = obj.constraints;
            // RigidbodyConstraints is a flags enum, so a combination of flags is written as its
            // combined integer; only the empty combination, value 0, is omitted.
            if (constraints != default(UnityEngine.RigidbodyConstraints))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)constraints, dest);
            }
            UnityEngine.CollisionDetectionMode collisionDetectionMode = obj.collisionDetectionMode;
            if (collisionDetectionMode != default(UnityEngine.CollisionDetectionMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)collisionDetectionMode, dest);
            }
            Battlehub.RTSL.PersistentVector3 centerOfMass = obj.centerOfMass;
            // Center of mass, position and rotation below are nested sub-messages, each guarded by
            // a null check and closed with its own token.
            if (centerOfMass != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(centerOfMass, dest); Write(centerOfMass, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            bool detectCollisions = obj.detectCollisions;
            if (detectCollisions)
            {
                // Field number jumps from 267 to 270 here; readers key on the number, not on
                // position, so the gap does not affect decoding.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(detectCollisions, dest);
            }
            Battlehub.RTSL.PersistentVector3 position = obj.position;
            if (position != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(271, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(position, dest); Write(position, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            Battlehub.RTSL.PersistentQuaternion rotation = obj.rotation;
            if (rotation != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(272, global::ProtoBuf.WireType.String, dest);
                // Rotation uses the PersistentQuaternion overload for its nested fields.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(rotation, dest); Write(rotation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            UnityEngine.RigidbodyInterpolation interpolation = obj.interpolation;
            if (interpolation != default(UnityEngine.RigidbodyInterpolation))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(273, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)interpolation, dest);
            }
            int solverIterations = obj.solverIterations;
            // Integer iteration counts of 0 are omitted; a non-zero count, negative included, is
            // written as a varint.
            if (solverIterations != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(274, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(solverIterations, dest);
            }
            float sleepThreshold = obj.sleepThreshold;
            if (sleepThreshold != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(275, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(sleepThreshold, dest);
            }
            float maxAngularVelocity = obj.maxAngularVelocity;
            // maxAngularVelocity follows the same zero-omission rule as the other floats, so only
            // a non-zero limit is stored.
            if (maxAngularVelocity != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(276, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(maxAngularVelocity, dest);
            }
            int solverVelocityIterations = obj.solverVelocityIterations;
            if (solverVelocityIterations != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(277, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(solverVelocityIterations, dest);
            }
        }
    }
}
