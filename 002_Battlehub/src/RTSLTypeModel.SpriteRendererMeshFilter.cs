using ProtoBuf; using System; using System.Collections.Generic; using Battlehub.RTSL; using Battlehub.RTSL.Interface;  using UnityEngine; using UnityEngine.UI; 
public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one PersistentParticleSystemRenderer message and merges each field into the given
    /// instance, or into a new one when value is null. The result is never null, even for an empty
    /// message.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, and a repeated field overwrites the
        // earlier value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The object is created on the first field rather than up front, so an existing
            // instance passed in is reused and merged into.
            if (value == null)
            {
                // NoteObject registers the new instance with the reader as soon as it exists,
                // before any of its fields are read.
                global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
            }
            switch (fieldNumber)
            {
                #region field = mesh (Int64)
                case 256:
                    value.mesh = source.ReadInt64();
                    break;
                #endregion
                #region field = alignment (Enum:ParticleSystemRenderSpace)
                case 257:
                    // The int is cast to the enum without a range check. A number that matches no
                    // named member is kept as that raw value.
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
                    // The current pivot is passed in so the nested Read can merge into it. The
                    // assignment below happens only when a non-null result comes back, so an
                    // existing pivot is never replaced by null.
                    Battlehub.RTSL.PersistentVector3 t4;
                    var t5 = value.pivot;
                    // StartSubItem and EndSubItem must bracket the nested Read. The header loop
                    // inside it stops at the sub-item's length boundary, and EndSubItem moves the
                    // reader back to the parent message.
                    var t6 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    t4 = Read(t5, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(t6, source);
                    if (t4 != null)
                    {
                        value.pivot = t4;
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
                    Battlehub.RTSL.PersistentVector3 t9;
                    var t10 = value.flip;
                    var t11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    t9 = Read(t10, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(t11, source);
                    if (t9 != null)
                    {
                        value.flip = t9;
                    }
                    break;
                #endregion
                #region field = allowRoll (Boolean)
                case 273:
                    value.allowRoll = source.ReadBoolean();
                    break;
                #endregion
                // Unknown field numbers are skipped, not rejected. Data holding fields this reader
                // does not know still loads, and those values are lost.
                default:
                    source.SkipField();
                    break;
            }
        }
        // When the message had no fields at all, the loop body never ran. An object is still
        // created here so callers never receive null.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer(), source);
        }
        return value;
    }
    /// <summary>
    /// Writes a PersistentSpriteRenderer as protobuf fields 256 to 265. A field holding its default
    /// value (0, false, the enum's zero value or null) is skipped entirely. Reading it back
    /// therefore depends on a new PersistentSpriteRenderer starting with those same defaults.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        // Only the exact type is accepted; a subclass throws. Any extra members a derived type
        // carried would have no field numbers here and would be dropped without notice.
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentSpriteRenderer), objType);
        {
            long val = obj.sprite;
            if (val != 0L)
            {
                // The header packs the field number and wire type as (number << 3) | type. For
                // field 256 as a Variant that is 2048, written as the two varint bytes 0x80 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            UnityEngine.SpriteDrawMode val0 = obj.drawMode;
            if (val0 != default(UnityEngine.SpriteDrawMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val0, dest);
            }
            UnityEngine.Battlehub.SL2.PersistentVector2 val1 = obj.size;
            if (val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, dest);
                // Nested messages use the length-prefixed String wire type. StartSubItem and
                // EndSubItem write the length of whatever the nested Write produced.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest); Write(val1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            float val2 = obj.adaptiveModeThreshold;
            // The comparison treats -0F as equal to 0F, so negative zero is not written and reads
            // back as the default. NaN compares unequal to 0F and is written.
            if (val2 != 0F)
            {
                // Singles use Fixed32, which is always 4 bytes after the header. For field 259 the
                // header is (259 << 3) | 5 = 2077.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);
            }
            UnityEngine.SpriteTileMode val3 = obj.tileMode;
            if (val3 != default(UnityEngine.SpriteTileMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val3, dest);
            }
            Battlehub.RTSL.PersistentColor val4 = obj.color;
            if (val4 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val4, dest); Write(val4, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            UnityEngine.SpriteMaskInteraction val5 = obj.maskInteraction;
            if (val5 != default(UnityEngine.SpriteMaskInteraction))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val5, dest);
            }
            bool val6 = obj.flipX;
            // Booleans are written only when true. A false value is absent from the data and reads
            // back as the new object's default.
            if (val6)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val6, dest);
            }
            bool val7 = obj.flipY;
            if (val7)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val7, dest);
            }
            UnityEngine.SpriteSortPoint val8 = obj.spriteSortPoint;
            if (val8 != default(UnityEngine.SpriteSortPoint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val8, dest);
            }
        }
    }
    /// <summary>
    /// Reads one PersistentSpriteRenderer message, mirroring the field numbers used by the Write
    /// above. Any change to a number has to be made on both sides, or saved data will land in the
    /// wrong field or be skipped.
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
                    UnityEngine.Battlehub.SL2.PersistentVector2 t1;
                    var t2 = value.size;
                    var t3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read merges into the existing size, and a null result leaves
                    // value.size as it was.
                    t1 = Read(t2, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(t3, source);
                    if (t1 != null)
                    {
                        value.size = t1;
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
                    Battlehub.RTSL.PersistentColor t6;
                    var t7 = value.color;
                    var t8 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read merges into the existing color, and a null result leaves
                    // value.color as it was.
                    t6 = Read(t7, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(t8, source);
                    if (t6 != null)
                    {
                        value.color = t6;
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
                default:
                    source.SkipField();
                    break;
            }
        }
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UnityEngine.Battlehub.SL2.PersistentSpriteRenderer(), source);
        }
        return value;
    }
    /// <summary>
    /// Writes a PersistentMeshFilter with a single field, 256. A sharedMesh of 0 writes nothing, so
    /// the message can be empty.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMeshFilter obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        // Only the exact type is accepted; a subclass throws.
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMeshFilter), objType);
        {
            long val = obj.sharedMesh;
            if (val != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads a PersistentMeshFilter. An empty message yields a new object with sharedMesh left at
    /// its default.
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
                    // Unknown fields are skipped so that data written with extra fields still
                    // loads.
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
    /// Writes a PersistentRigidbody as fields 256 to 267 and 270 to 277. Numbers 268 and 269 are
    /// not written here. Fields are matched by number on reading, so renumbering or reusing a
    /// number breaks data that is already saved.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentRigidbody obj, global::ProtoBuf.ProtoWriter dest)
    {
        System.Type objType = obj.GetType();
        // Only the exact type is accepted; a subclass throws.
        if (objType != typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentRigidbody), objType);
        {
            Battlehub.RTSL.PersistentVector3 val = obj.velocity;
            // A null nested vector is omitted, not written as an empty sub-message. On reading,
            // the field then keeps whatever the new object holds.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            Battlehub.RTSL.PersistentVector3 val0 = obj.angularVelocity;
            if (val0 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest); Write(val0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            float val1 = obj.drag;
            if (val1 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val1, dest);
            }
            float val2 = obj.angularDrag;
            if (val2 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);
            }
            float val3 = obj.mass;
            // A mass of exactly 0 is not written. On reading, mass then comes from the new
            // object's initial value, not from the saved 0.
            if (val3 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val3, dest);
            }
            bool val4 = obj.useGravity;
            // useGravity and detectCollisions are written only when true. A saved false reads back
            // as the new object's initial value for that field.
            if (val4)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
            }
            float val5 = obj.maxDepenetrationVelocity;
            if (val5 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val5, dest);
            }
            bool val6 = obj.isKinematic;
            if (val6)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val6, dest);
            }
            bool val7 = obj.freezeRotation;
            if (val7)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val7, dest);
            }
            UnityEngine.RigidbodyConstraints val8 = obj.constraints;
            if (val8 != default(UnityEngine.RigidbodyConstraints))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Variant, dest);
                // The enum is written as its int value. The reader casts the int back without
                // checking it, so the numeric values of enum members must stay stable.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val8, dest);
            }
            UnityEngine.CollisionDetectionMode val9 = obj.collisionDetectionMode;
            if (val9 != default(UnityEngine.CollisionDetectionMode))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val9, dest);
            }
            Battlehub.RTSL.PersistentVector3 val10 = obj.centerOfMass;
            if (val10 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val10, dest); Write(val10, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            bool val11 = obj.detectCollisions;
            if (val11)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val11, dest);
            }
            Battlehub.RTSL.PersistentVector3 val12 = obj.position;
            if (val12 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(271, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val12, dest); Write(val12, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            Battlehub.RTSL.PersistentQuaternion val13 = obj.rotation;
            if (val13 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(272, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val13, dest); Write(val13, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            UnityEngine.RigidbodyInterpolation val14 = obj.interpolation;
            if (val14 != default(UnityEngine.RigidbodyInterpolation))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(273, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val14, dest);
            }
            int val15 = obj.solverIterations;
            // A 0 here is omitted. WriteInt32 takes a plain int, so any non-zero value is written,
            // including negatives.
            if (val15 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(274, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val15, dest);
            }
            float val16 = obj.sleepThreshold;
            if (val16 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(275, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val16, dest);
            }
            float val17 = obj.maxAngularVelocity;
            if (val17 != 0F)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(276, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(val17, dest);
            }
            int val18 = obj.solverVelocityIterations;
            if (val18 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(277, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val18, dest);
            }
        }
    }
}
