/*
 * Converts Unity particle-system modules (collision, color by speed, color over lifetime) to and
 * from a protocol-buffer stream through their persistent counterparts, as static Read and Write
 * overloads on the type model. Each Read walks the field headers of one message. It creates the
 * persistent object lazily the first time any field appears, or at the end if none did, and
 * registers it with the reader. Known fields are merged into the object and unknown ones are
 * skipped. Nested values are read and written as length-delimited sub-items bracketed by a
 * start/end token pair, using the Read and Write overloads that match each field's static type.
 * Each Write rejects any runtime type other than the exact persistent class, then emits fields in
 * ascending number order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using System.Linq;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel {
    
        /// <summary>
        /// Reads one collision-module message, merging into the given module after converting it to
        /// its persistent form, and returns the result converted back to the Unity module type.
        /// Field 1 holds the planes as 64-bit integers, and fields 256 to 277 hold the module's
        /// settings. Scalars keep the last value seen for a repeated field, planes accumulate
        /// across repeats, and nested curves and masks are merged into whatever the target already
        /// holds.
        /// </summary>
        private static UnityEngine.ParticleSystem.CollisionModule Read(UnityEngine.ParticleSystem.CollisionModule value, ProtoReader source){
                // The explicit cast yields the persistent object that all later cases fill. Each
                // case still checks for null and creates a fresh instance when needed, so a
                // missing target never stops a field from being stored.
                PersistentParticleSystemNestedCollisionModule persistentTypedValue = (PersistentParticleSystemNestedCollisionModule)value;
                int num;
                // ReadFieldHeader returns 0 when the current message or sub-item is exhausted,
                // which ends the loop. Fields are handled in whatever order they arrive, so the
                // writer's ordering is not relied on.
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num) {
                        // Unknown field numbers fall through here. The target is still created so
                        // that the result is non-null, and SkipField consumes the field's payload
                        // by wire type so the next header is read from the right position.
                        default:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem = new PersistentParticleSystemNestedCollisionModule();
                                // NoteObject registers the new instance with the reader right
                                // after construction and before any field is stored into it. Every
                                // creation path in this file follows the same new, note, assign
                                // sequence, and a new creation path should keep that order.
                                ProtoReader.NoteObject(__persistent_subitem, source);
                                persistentTypedValue = __persistent_subitem;
                            }
                            source.SkipField();
                            break;
                        // Field 1 is the planes array of long values. It may arrive packed, as one
                        // length-delimited block of varints, or unpacked, as repeated entries with
                        // the same field number; both layouts are handled below.
                        case 1:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitemPlanes = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitemPlanes, source);
                                persistentTypedValue = __persistent_subitemPlanes;
                            }
                            // The current array is captured before reading, because the values
                            // read here are appended to it rather than replacing it.
                            long[] __persistent_oldPlanes = persistentTypedValue.m_planes;
                            List<Int64> __persistent_readvalues;
                            // A String (length-delimited) wire type on a repeated numeric field
                            // means the packed encoding: one header followed by a byte-length and
                            // a run of varints.
                            if (source.WireType == global::ProtoBuf.WireType.String) {
                                __persistent_readvalues = new List<Int64>();
                                // The sub-item token limits reading to the packed block.
                                // HasSubValue reports false once the block's bytes are used up, so
                                // the loop cannot run into the next field.
                                SubItemToken __token = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                    __persistent_readvalues.Add(source.ReadInt64());
                                }
                                ProtoReader.EndSubItem(__token, source);
                            } else {
                                // Unpacked encoding: the header for the first value has already
                                // been consumed by the outer loop, so one value is read
                                // unconditionally before the loop checks for more.
                                __persistent_readvalues = new List<Int64>();
                                int __persistent_fieldNumber = source.FieldNumber;
                                do {
                                    __persistent_readvalues.Add(source.ReadInt64());
                                } while (source.TryReadFieldHeader(__persistent_fieldNumber));
                            }
                            long[] __persistent_oldValues = __persistent_oldPlanes;
                            int __persistent_length;
                            // A null existing array counts as length 0, so the first batch of
                            // planes simply becomes the new array.
                            if ((__persistent_oldValues == null)) {
                                __persistent_length = 0;
                            } else {
                                __persistent_length = __persistent_oldValues.Length;
                            }
                            int __persistent_oldLength0 = __persistent_length;
                            // The new array is sized for old plus newly read values. For example,
                            // 2 existing planes and 3 read values give an array of length 5:
                            // indices 0 to 1 hold the old planes and 2 to 4 the new ones.
                            long[] __persistent_newValues = new long[(__persistent_oldLength0 + __persistent_readvalues.Count)];
                            if ((__persistent_oldLength0 != 0)) {
                                // Old values are copied first so that earlier planes keep their
                                // positions. The copy is skipped when there were none, which also
                                // covers a null old array.
                                __persistent_oldPlanes.CopyTo(__persistent_newValues, 0);
                            }
                            // The read values are placed right after the old ones. Two separate
                            // runs of field 1 in one message therefore concatenate in arrival
                            // order.
                            __persistent_readvalues.CopyTo(__persistent_newValues, __persistent_oldLength0);
                            long[] __persistent_CollectionAllocate__persistent_value_newValues = __persistent_newValues;
                            if ((__persistent_CollectionAllocate__persistent_value_newValues != null)) {
                                persistentTypedValue.m_planes = __persistent_CollectionAllocate__persistent_value_newValues;
                            }
                            break;
                        case 256:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem0 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem0, source);
                                persistentTypedValue = __persistent_subitem0;
                            }
                            // Booleans arrive as varints. A field that is absent leaves the
                            // property untouched, so a merge target keeps its earlier value rather
                            // than being reset to false.
                            bool enabled = source.ReadBoolean();
                            persistentTypedValue.enabled = enabled;
                            break;
                        case 257:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem1 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem1, source);
                                persistentTypedValue = __persistent_subitem1;
                            }
                            // The enum travels as its Int32 value and is cast back without a range
                            // check, so a number with no named member is stored as is.
                            UnityEngine.ParticleSystemCollisionType type = (UnityEngine.ParticleSystemCollisionType)source.ReadInt32();
                            persistentTypedValue.type = type;
                            break;
                        case 258:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem2 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem2, source);
                                persistentTypedValue = __persistent_subitem2;
                            }
                            UnityEngine.ParticleSystemCollisionMode mode = (UnityEngine.ParticleSystemCollisionMode)source.ReadInt32();
                            persistentTypedValue.mode = mode;
                            break;
                        case 259:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem3 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem3, source);
                                persistentTypedValue = __persistent_subitem3;
                            }
                            // Field 259 is a nested min/max curve. The existing curve, possibly
                            // null, is passed down so the nested Read can merge into it or create
                            // a new one.
                            PersistentParticleSystemNestedMinMaxCurve dampen = persistentTypedValue.dampen;
                            // StartSubItem reads the length prefix and confines the nested Read to
                            // those bytes. EndSubItem then checks that the sub-item was fully
                            // consumed and restores the outer message's limit, so the two calls
                            // must stay paired around the nested Read.
                            SubItemToken __persistent_token = ProtoReader.StartSubItem(source);
                            // Overload resolution on the static type of the first argument selects
                            // the curve reader. Changing the declared type of the local would
                            // route the bytes to a different decoder.
                            PersistentParticleSystemNestedMinMaxCurve __persistent_newValue = Read(dampen, source);
                            ProtoReader.EndSubItem(__persistent_token, source);
                            PersistentParticleSystemNestedMinMaxCurve __persistent_CollectionAllocate__persistent_value_dampen = __persistent_newValue;
                            // The nested result is assigned only when non-null, so a
                            // present-but-empty curve message leaves at least whatever the nested
                            // Read produced and never clears the field.
                            if ((__persistent_CollectionAllocate__persistent_value_dampen != null)) {
                                persistentTypedValue.dampen = __persistent_CollectionAllocate__persistent_value_dampen;
                            }
                            break;
                        case 260:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem4 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem4, source);
                                persistentTypedValue = __persistent_subitem4;
                            }
                            // Floats are read as 32-bit fixed-width values; the last occurrence of
                            // field 260 wins if it repeats.
                            float dampenMultiplier = source.ReadSingle();
                            persistentTypedValue.dampenMultiplier = dampenMultiplier;
                            break;
                        case 261:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem5 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem5, source);
                                persistentTypedValue = __persistent_subitem5;
                            }
                            // Field 261 follows the same merge-into-existing pattern as dampen:
                            // start sub-item, nested Read, end sub-item, then assign if non-null.
                            PersistentParticleSystemNestedMinMaxCurve bounce = persistentTypedValue.bounce;
                            SubItemToken __persistent_token0 = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxCurve __persistent_newValue0 = Read(bounce, source);
                            ProtoReader.EndSubItem(__persistent_token0, source);
                            PersistentParticleSystemNestedMinMaxCurve __persistent_CollectionAllocate__persistent_value_bounce = __persistent_newValue0;
                            if ((__persistent_CollectionAllocate__persistent_value_bounce != null)) {
                                persistentTypedValue.bounce = __persistent_CollectionAllocate__persistent_value_bounce;
                            }
                            break;
                        case 262:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem6 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem6, source);
                                persistentTypedValue = __persistent_subitem6;
                            }
                            float bounceMultiplier = source.ReadSingle();
                            persistentTypedValue.bounceMultiplier = bounceMultiplier;
                            break;
                        case 263:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem7 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem7, source);
                                persistentTypedValue = __persistent_subitem7;
                            }
                            // Field 263 is another nested min/max curve read through the same
                            // bracketed sub-item path.
                            PersistentParticleSystemNestedMinMaxCurve lifetimeLoss = persistentTypedValue.lifetimeLoss;
                            SubItemToken __persistent_token1 = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxCurve __persistent_newValue1 = Read(lifetimeLoss, source);
                            ProtoReader.EndSubItem(__persistent_token1, source);
                            PersistentParticleSystemNestedMinMaxCurve __persistent_CollectionAllocate__persistent_value_lifetimeLoss = __persistent_newValue1;
                            if ((__persistent_CollectionAllocate__persistent_value_lifetimeLoss != null)) {
                                persistentTypedValue.lifetimeLoss = __persistent_CollectionAllocate__persistent_value_lifetimeLoss;
                            }
                            break;
                        case 264:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem8 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem8, source);
                                persistentTypedValue = __persistent_subitem8;
                            }
                            float lifetimeLossMultiplier = source.ReadSingle();
                            persistentTypedValue.lifetimeLossMultiplier = lifetimeLossMultiplier;
                            break;
                        case 265:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem9 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem9, source);
                                persistentTypedValue = __persistent_subitem9;
                            }
                            // Fields 265 and 266 are independent floats. Nothing here enforces any
                            // relation between the minimum and maximum values read.
                            float minKillSpeed = source.ReadSingle();
                            persistentTypedValue.minKillSpeed = minKillSpeed;
                            break;
                        case 266:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem10 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem10, source);
                                persistentTypedValue = __persistent_subitem10;
                            }
                            float maxKillSpeed = source.ReadSingle();
                            persistentTypedValue.maxKillSpeed = maxKillSpeed;
                            break;
                        case 267:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem11 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem11, source);
                                persistentTypedValue = __persistent_subitem11;
                            }
                            // Field 267 is a nested layer-mask message. It is merged into the
                            // existing mask object through its own Read overload, inside the same
                            // start/end token bracket.
                            PersistentLayerMask collidesWith = persistentTypedValue.collidesWith;
                            SubItemToken __persistent_token2 = ProtoReader.StartSubItem(source);
                            PersistentLayerMask __persistent_newValue2 = Read(collidesWith, source);
                            ProtoReader.EndSubItem(__persistent_token2, source);
                            PersistentLayerMask __persistent_CollectionAllocate__persistent_value_collidesWith = __persistent_newValue2;
                            if ((__persistent_CollectionAllocate__persistent_value_collidesWith != null)) {
                                persistentTypedValue.collidesWith = __persistent_CollectionAllocate__persistent_value_collidesWith;
                            }
                            break;
                        case 268:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem12 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem12, source);
                                persistentTypedValue = __persistent_subitem12;
                            }
                            bool enableDynamicColliders = source.ReadBoolean();
                            persistentTypedValue.enableDynamicColliders = enableDynamicColliders;
                            break;
                        case 269:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem13 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem13, source);
                                persistentTypedValue = __persistent_subitem13;
                            }
                            // Read as a signed 32-bit varint; no bounds are applied, so negative
                            // or very large counts pass through unchanged.
                            int maxCollisionShapes = source.ReadInt32();
                            persistentTypedValue.maxCollisionShapes = maxCollisionShapes;
                            break;
                        case 270:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem14 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem14, source);
                                persistentTypedValue = __persistent_subitem14;
                            }
                            // The quality enum is cast from Int32 without validation, the same as
                            // type and mode above.
                            UnityEngine.ParticleSystemCollisionQuality quality = (UnityEngine.ParticleSystemCollisionQuality)source.ReadInt32();
                            persistentTypedValue.quality = quality;
                            break;
                        case 271:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem15 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem15, source);
                                persistentTypedValue = __persistent_subitem15;
                            }
                            float voxelSize = source.ReadSingle();
                            persistentTypedValue.voxelSize = voxelSize;
                            break;
                        case 272:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem16 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem16, source);
                                persistentTypedValue = __persistent_subitem16;
                            }
                            float radiusScale = source.ReadSingle();
                            persistentTypedValue.radiusScale = radiusScale;
                            break;
                        case 273:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem17 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem17, source);
                                persistentTypedValue = __persistent_subitem17;
                            }
                            // Fields 273 and 275 to 277 are plain booleans with last-value-wins
                            // semantics when a field repeats.
                            bool sendCollisionMessages = source.ReadBoolean();
                            persistentTypedValue.sendCollisionMessages = sendCollisionMessages;
                            break;
                        case 274:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem18 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem18, source);
                                persistentTypedValue = __persistent_subitem18;
                            }
                            float colliderForce = source.ReadSingle();
                            persistentTypedValue.colliderForce = colliderForce;
                            break;
                        case 275:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem19 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem19, source);
                                persistentTypedValue = __persistent_subitem19;
                            }
                            bool multiplyColliderForceByCollisionAngle = source.ReadBoolean();
                            persistentTypedValue.multiplyColliderForceByCollisionAngle = multiplyColliderForceByCollisionAngle;
                            break;
                        case 276:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem20 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem20, source);
                                persistentTypedValue = __persistent_subitem20;
                            }
                            bool multiplyColliderForceByParticleSpeed = source.ReadBoolean();
                            persistentTypedValue.multiplyColliderForceByParticleSpeed = multiplyColliderForceByParticleSpeed;
                            break;
                        case 277:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedCollisionModule __persistent_subitem21 = new PersistentParticleSystemNestedCollisionModule();
                                ProtoReader.NoteObject(__persistent_subitem21, source);
                                persistentTypedValue = __persistent_subitem21;
                            }
                            bool multiplyColliderForceByParticleSize = source.ReadBoolean();
                            persistentTypedValue.multiplyColliderForceByParticleSize = multiplyColliderForceByParticleSize;
                            break;
                    }
                }
                // An empty message, with no fields at all, still produces a new
                // default-constructed persistent module that is registered with the reader, so the
                // conversion below always receives an object.
                if ((persistentTypedValue == null)) {
                    PersistentParticleSystemNestedCollisionModule __persistent_subitem22 = new PersistentParticleSystemNestedCollisionModule();
                    ProtoReader.NoteObject(__persistent_subitem22, source);
                    persistentTypedValue = __persistent_subitem22;
                }
                // The persistent object is converted back to the Unity module type before
                // returning; the caller gets the converted value, not the persistent object.
                value = ((UnityEngine.ParticleSystem.CollisionModule)(persistentTypedValue));
                return value;
            }
    
        /// <summary>
        /// Writes a color-by-speed module held in its persistent form. Field 256 is enabled, 257 is
        /// a nested min/max gradient, and 258 is a nested two-component vector, written in that
        /// order. Default or null values are left out of the stream entirely.
        /// </summary>
        private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule value, ProtoWriter destination){
                // Only the exact persistent class is accepted. A derived type is passed to
                // ThrowUnexpectedSubtype, because this writer knows only the base class's fields
                // and would silently drop anything a subclass adds.
                if ((value.GetType() != typeof(PersistentParticleSystemNestedColorBySpeedModule))) {
                    ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedColorBySpeedModule), value.GetType());
                }
                bool enabled = value.enabled;
                // Only true is written. False is the reader's default for a fresh object, so
                // omitting it saves space and round-trips to the same value when reading into a
                // new instance.
                if (enabled) {
                    ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, destination);
                    ProtoWriter.WriteBoolean(enabled, destination);
                }
                PersistentParticleSystemNestedMinMaxGradient color = value.color;
                if ((color != null)) {
                    // Nested messages use the String wire type, meaning length-delimited. The
                    // reader's case 257 expects exactly this layout and brackets it with
                    // StartSubItem.
                    ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, destination);
                    // StartSubItem reserves space for the length prefix and EndSubItem fills it in
                    // once the nested Write finishes. The pair must enclose exactly one nested
                    // Write.
                    SubItemToken span = ProtoWriter.StartSubItem(color, destination);
                    // Overload resolution on the gradient type picks the matching writer; the
                    // nested bytes must be decodable by the Read overload used for field 257.
                    Write(color, destination);
                    ProtoWriter.EndSubItem(span, destination);
                }
                PersistentVector2 range = value.range;
                // A null range is skipped, so on reading the field is absent and the target's
                // range stays whatever it already was.
                if ((range != null)) {
                    ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, destination);
                    SubItemToken span0 = ProtoWriter.StartSubItem(range, destination);
                    Write(range, destination);
                    ProtoWriter.EndSubItem(span0, destination);
                }
            }
    
        /// <summary>
        /// Writes a Unity color-by-speed module by first converting it to the persistent class. The
        /// field layout (256 enabled, 257 gradient, 258 range) is the same as the persistent
        /// overload above, so either overload's output is read by either Read below.
        /// </summary>
        private static void Write(UnityEngine.ParticleSystem.ColorBySpeedModule value, ProtoWriter destination){
                PersistentParticleSystemNestedColorBySpeedModule persistentTypedValue = (PersistentParticleSystemNestedColorBySpeedModule)value;
                // The exact-type check is applied to the converted object, so the conversion must
                // produce the base persistent class and not a subclass.
                if ((persistentTypedValue.GetType() != typeof(PersistentParticleSystemNestedColorBySpeedModule))) {
                    ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedColorBySpeedModule), persistentTypedValue.GetType());
                }
                bool enabled = persistentTypedValue.enabled;
                // As in the persistent overload, false is omitted and only true produces field
                // 256.
                if (enabled) {
                    ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, destination);
                    ProtoWriter.WriteBoolean(enabled, destination);
                }
                PersistentParticleSystemNestedMinMaxGradient color = persistentTypedValue.color;
                if ((color != null)) {
                    ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, destination);
                    SubItemToken span = ProtoWriter.StartSubItem(color, destination);
                    Write(color, destination);
                    ProtoWriter.EndSubItem(span, destination);
                }
                // The range is written as a nested sub-item when present, matching the reader's
                // case 258.
                PersistentVector2 range = persistentTypedValue.range;
                if ((range != null)) {
                    ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, destination);
                    SubItemToken span0 = ProtoWriter.StartSubItem(range, destination);
                    Write(range, destination);
                    ProtoWriter.EndSubItem(span0, destination);
                }
            }
    
        /// <summary>
        /// Reads a color-by-speed message straight into the given persistent object, or into a new
        /// one created on the first field or at the end. The return value is never null. Enabled is
        /// stored directly, while color and range are merged into their existing nested objects.
        /// </summary>
        private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule value, ProtoReader source){int num;
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num) {
                        default:
                            // The target is created even for an unknown field, so a message
                            // containing only unrecognised fields still yields a registered,
                            // non-null object.
                            if (value == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem, source);
                                value = __persistent_subitem;
                            }
                            // SkipField discards the unknown field's payload according to its wire
                            // type, keeping the reader aligned on the next header.
                            source.SkipField();
                            break;
                        case 256:
                            if (value == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem0 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem0, source);
                                value = __persistent_subitem0;
                            }
                            // Last occurrence wins if field 256 repeats; an absent field leaves
                            // the target's current value.
                            bool enabled = source.ReadBoolean();
                            value.enabled = enabled;
                            break;
                        case 257:
                            if (value == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem1 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem1, source);
                                value = __persistent_subitem1;
                            }
                            // The existing gradient is passed in so a second occurrence of field
                            // 257 merges into what the first one produced instead of replacing it.
                            PersistentParticleSystemNestedMinMaxGradient color = value.color;
                            // The token confines the gradient reader to this field's
                            // length-delimited bytes; EndSubItem must follow the nested Read
                            // before the outer loop continues.
                            SubItemToken __persistent_token = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_newValue = Read(color, source);
                            ProtoReader.EndSubItem(__persistent_token, source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_CollectionAllocate__persistent_value_color = __persistent_newValue;
                            if ((__persistent_CollectionAllocate__persistent_value_color != null)) {
                                value.color = __persistent_CollectionAllocate__persistent_value_color;
                            }
                            break;
                        case 258:
                            if (value == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem2 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem2, source);
                                value = __persistent_subitem2;
                            }
                            // Field 258 carries the range as a nested vector message, read with
                            // the same merge-and-assign-if-non-null pattern.
                            PersistentVector2 range = value.range;
                            SubItemToken __persistent_token0 = ProtoReader.StartSubItem(source);
                            PersistentVector2 __persistent_newValue0 = Read(range, source);
                            ProtoReader.EndSubItem(__persistent_token0, source);
                            PersistentVector2 __persistent_CollectionAllocate__persistent_value_range = __persistent_newValue0;
                            if ((__persistent_CollectionAllocate__persistent_value_range != null)) {
                                value.range = __persistent_CollectionAllocate__persistent_value_range;
                            }
                            break;
                    }
                }
                // No fields at all still produce a fresh registered object, so callers never have
                // to handle a null result from this overload.
                if ((value == null)) {
                    PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem3 = new PersistentParticleSystemNestedColorBySpeedModule();
                    ProtoReader.NoteObject(__persistent_subitem3, source);
                    value = __persistent_subitem3;
                }
                return value;
            }
    
        /// <summary>
        /// Reads a color-by-speed message into a Unity module by converting it to the persistent
        /// class, reading with the same field cases as the persistent overload above, and
        /// converting the result back on return.
        /// </summary>
        private static UnityEngine.ParticleSystem.ColorBySpeedModule Read(UnityEngine.ParticleSystem.ColorBySpeedModule value, ProtoReader source){
                // The converted object is the merge target; the null checks in each case create
                // and register a new one when it is absent.
                PersistentParticleSystemNestedColorBySpeedModule persistentTypedValue = (PersistentParticleSystemNestedColorBySpeedModule)value;
                int num;
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num) {
                        default:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem, source);
                                persistentTypedValue = __persistent_subitem;
                            }
                            // Unknown fields are skipped after ensuring a target exists, the same
                            // as in the persistent overload.
                            source.SkipField();
                            break;
                        case 256:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem0 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem0, source);
                                persistentTypedValue = __persistent_subitem0;
                            }
                            // The boolean overwrites the target's enabled value; absence leaves it
                            // unchanged.
                            bool enabled = source.ReadBoolean();
                            persistentTypedValue.enabled = enabled;
                            break;
                        case 257:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem1 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem1, source);
                                persistentTypedValue = __persistent_subitem1;
                            }
                            // Gradient merge: the existing nested object is handed to the gradient
                            // reader inside a start/end token pair and replaced only by a non-null
                            // result.
                            PersistentParticleSystemNestedMinMaxGradient color = persistentTypedValue.color;
                            SubItemToken __persistent_token = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_newValue = Read(color, source);
                            ProtoReader.EndSubItem(__persistent_token, source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_CollectionAllocate__persistent_value_color = __persistent_newValue;
                            if ((__persistent_CollectionAllocate__persistent_value_color != null)) {
                                persistentTypedValue.color = __persistent_CollectionAllocate__persistent_value_color;
                            }
                            break;
                        case 258:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem2 = new PersistentParticleSystemNestedColorBySpeedModule();
                                ProtoReader.NoteObject(__persistent_subitem2, source);
                                persistentTypedValue = __persistent_subitem2;
                            }
                            // The range is merged the same way as the gradient, through its own
                            // Read overload selected by the static type of the local.
                            PersistentVector2 range = persistentTypedValue.range;
                            SubItemToken __persistent_token0 = ProtoReader.StartSubItem(source);
                            PersistentVector2 __persistent_newValue0 = Read(range, source);
                            ProtoReader.EndSubItem(__persistent_token0, source);
                            PersistentVector2 __persistent_CollectionAllocate__persistent_value_range = __persistent_newValue0;
                            if ((__persistent_CollectionAllocate__persistent_value_range != null)) {
                                persistentTypedValue.range = __persistent_CollectionAllocate__persistent_value_range;
                            }
                            break;
                    }
                }
                // The target is guaranteed to exist before the conversion back to the Unity module
                // type.
                if ((persistentTypedValue == null)) {
                    PersistentParticleSystemNestedColorBySpeedModule __persistent_subitem3 = new PersistentParticleSystemNestedColorBySpeedModule();
                    ProtoReader.NoteObject(__persistent_subitem3, source);
                    persistentTypedValue = __persistent_subitem3;
                }
                // The returned value is the converted persistent object; the parameter is
                // reassigned before being returned.
                value = ((UnityEngine.ParticleSystem.ColorBySpeedModule)(persistentTypedValue));
                return value;
            }
    
        /// <summary>
        /// Writes a color-over-lifetime module in persistent form: field 256 for enabled, written
        /// only when true, and field 257 for the nested gradient, written only when non-null. An
        /// instance with enabled false and no gradient therefore writes no bytes.
        /// </summary>
        private static void Write(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule value, ProtoWriter destination){
                // A subclass instance is passed to ThrowUnexpectedSubtype before anything is
                // written, so the stream receives no partial output for it.
                if ((value.GetType() != typeof(PersistentParticleSystemNestedColorOverLifetimeModule))) {
                    ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedColorOverLifetimeModule), value.GetType());
                }
                bool enabled = value.enabled;
                if (enabled) {
                    ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, destination);
                    ProtoWriter.WriteBoolean(enabled, destination);
                }
                // The gradient goes out as a length-delimited sub-item whose length prefix is
                // filled in by EndSubItem.
                PersistentParticleSystemNestedMinMaxGradient color = value.color;
                if ((color != null)) {
                    ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, destination);
                    SubItemToken span = ProtoWriter.StartSubItem(color, destination);
                    Write(color, destination);
                    ProtoWriter.EndSubItem(span, destination);
                }
            }
    
        /// <summary>
        /// Reads a color-over-lifetime message into the given persistent object, creating and
        /// registering one lazily. Only fields 256 and 257 are recognised and everything else is
        /// skipped. The return value is never null.
        /// </summary>
        private static UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule Read(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule value, ProtoReader source){int num;
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num) {
                        default:
                            // Unknown fields still cause creation, so the method's result is
                            // non-null whether or not recognised fields appear.
                            if (value == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem, source);
                                value = __persistent_subitem;
                            }
                            source.SkipField();
                            break;
                        case 256:
                            if (value == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem0 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem0, source);
                                value = __persistent_subitem0;
                            }
                            // Field 256 sets enabled directly from the varint; with no such field
                            // a newly created target keeps the default false.
                            bool enabled = source.ReadBoolean();
                            value.enabled = enabled;
                            break;
                        case 257:
                            if (value == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem1 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem1, source);
                                value = __persistent_subitem1;
                            }
                            // The current gradient is passed down so that repeated occurrences of
                            // field 257 merge into one gradient object.
                            PersistentParticleSystemNestedMinMaxGradient color = value.color;
                            // The start/end token pair bounds the nested gradient bytes and must
                            // enclose the nested Read exactly.
                            SubItemToken __persistent_token = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_newValue = Read(color, source);
                            ProtoReader.EndSubItem(__persistent_token, source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_CollectionAllocate__persistent_value_color = __persistent_newValue;
                            if ((__persistent_CollectionAllocate__persistent_value_color != null)) {
                                value.color = __persistent_CollectionAllocate__persistent_value_color;
                            }
                            break;
                    }
                }
                // An empty message still yields a new, registered instance.
                if ((value == null)) {
                    PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem2 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                    ProtoReader.NoteObject(__persistent_subitem2, source);
                    value = __persistent_subitem2;
                }
                return value;
            }
    
        /// <summary>
        /// Reads a color-over-lifetime message into a Unity module by converting it to persistent
        /// form, applying the same two field cases, and converting back on return.
        /// </summary>
        private static UnityEngine.ParticleSystem.ColorOverLifetimeModule Read(UnityEngine.ParticleSystem.ColorOverLifetimeModule value, ProtoReader source){
                PersistentParticleSystemNestedColorOverLifetimeModule persistentTypedValue = (PersistentParticleSystemNestedColorOverLifetimeModule)value;
                int num;
                while ((num = source.ReadFieldHeader()) > 0) {
                    switch (num) {
                        default:
                            // The default branch ensures a target exists and then skips the
                            // unrecognised field.
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem, source);
                                persistentTypedValue = __persistent_subitem;
                            }
                            source.SkipField();
                            break;
                        case 256:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem0 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem0, source);
                                persistentTypedValue = __persistent_subitem0;
                            }
                            // Enabled takes the last value read for field 256.
                            bool enabled = source.ReadBoolean();
                            persistentTypedValue.enabled = enabled;
                            break;
                        case 257:
                            if (persistentTypedValue == null) {
                                PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem1 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                                ProtoReader.NoteObject(__persistent_subitem1, source);
                                persistentTypedValue = __persistent_subitem1;
                            }
                            // The gradient is merged into the existing nested object and assigned
                            // only when the nested Read returns non-null.
                            PersistentParticleSystemNestedMinMaxGradient color = persistentTypedValue.color;
                            SubItemToken __persistent_token = ProtoReader.StartSubItem(source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_newValue = Read(color, source);
                            ProtoReader.EndSubItem(__persistent_token, source);
                            PersistentParticleSystemNestedMinMaxGradient __persistent_CollectionAllocate__persistent_value_color = __persistent_newValue;
                            if ((__persistent_CollectionAllocate__persistent_value_color != null)) {
                                persistentTypedValue.color = __persistent_CollectionAllocate__persistent_value_color;
                            }
                            break;
                    }
                }
                // The target is created here if the message had no fields, so the conversion back
                // receives an object.
                if ((persistentTypedValue == null)) {
                    PersistentParticleSystemNestedColorOverLifetimeModule __persistent_subitem2 = new PersistentParticleSystemNestedColorOverLifetimeModule();
                    ProtoReader.NoteObject(__persistent_subitem2, source);
                    persistentTypedValue = __persistent_subitem2;
                }
                // The persistent object is converted to the Unity module type and returned.
                value = ((UnityEngine.ParticleSystem.ColorOverLifetimeModule)(persistentTypedValue));
                return value;
            }
    
        /// <summary>
        /// Writes a Unity color-over-lifetime module by converting it to the persistent class and
        /// emitting the same fields 256 and 257 as the persistent overload, so the output is read
        /// by either color-over-lifetime Read.
        /// </summary>
        private static void Write(UnityEngine.ParticleSystem.ColorOverLifetimeModule value, ProtoWriter destination){
                // The conversion result is checked for its exact type before anything is written.
                PersistentParticleSystemNestedColorOverLifetimeModule persistentTypedValue = (PersistentParticleSystemNestedColorOverLifetimeModule)value;
                if ((persistentTypedValue.GetType() != typeof(PersistentParticleSystemNestedColorOverLifetimeModule))) {
                    ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedColorOverLifetimeModule), persistentTypedValue.GetType());
                }
                bool enabled = persistentTypedValue.enabled;
                // False is omitted because a fresh object read from the stream defaults to it.
                if (enabled) {
                    ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, destination);
                    ProtoWriter.WriteBoolean(enabled, destination);
                }
                // A null gradient writes nothing for field 257; a non-null one is written as a
                // bracketed sub-item through the gradient Write overload.
                PersistentParticleSystemNestedMinMaxGradient color = persistentTypedValue.color;
                if ((color != null)) {
                    ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.String, destination);
                    SubItemToken span = ProtoWriter.StartSubItem(color, destination);
                    Write(color, destination);
                    ProtoWriter.EndSubItem(span, destination);
                }
            }
}
