/*
 * Maps a particle system's min/max curve and min/max gradient to and from protobuf-net's
 * field-by-field wire format. Each Write method emits fields in ascending number order, leaves out
 * values equal to zero or null, and wraps each nested curve, gradient or color in a
 * length-delimited sub-item. The nested value is encoded by the matching Write overload on this
 * model. Each Read method loops over field headers until the current message ends. It creates its
 * target only when first needed and registers it with the reader before filling it, and it passes
 * existing nested instances to the matching Read overload so they are filled in place. The
 * overloads that take Unity's MinMaxCurve and MinMaxGradient cast to the persistent types and
 * reuse the same field layout.
 */
using System;
using UnityEngine;
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel {
    
    
        /// <summary>
        /// Builds or fills a persistent min/max curve from the current message. Fields 257 to 264
        /// map to mode, curveMultiplier, curveMax, curveMin, constantMax, constantMin, constant and
        /// curve. A field that is absent from the stream leaves whatever the target already holds,
        /// so merging into an existing object keeps its unsent values. If a scalar field appears
        /// twice, the later value wins, because each case simply assigns.
        /// </summary>
        private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
            // which ends the loop. For a nested call, the limit set by the caller's StartSubItem
            // is what stops it.
            while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
                switch (fieldNumber) {
                    // Even an unknown field forces the object into existence, so a message holding
                    // only unrecognised fields still yields a registered instance rather than
                    // falling through to the post-loop creation.
                    default:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            // The new instance is registered with the reader before any of its
                            // fields are consumed. If reference tracking is in use, nested data
                            // read afterwards can then resolve to this same object.
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown field numbers are consumed according to their wire type and
                        // dropped. Without this call the reader would treat the unread payload as
                        // the next header.
                        reader.SkipField();
                        break;
                    case 257:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.ParticleSystemCurveMode mode;
                        // The raw int32 is cast to the enum without range checking, so a number
                        // with no named member is stored as it is.
                        mode = ((global::UnityEngine.ParticleSystemCurveMode)(reader.ReadInt32()));
                        obj.mode = mode;
                        break;
                    case 258:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        float curveMultiplier;
                        // Reads a four-byte little-endian float, which matches the Fixed32 wire
                        // type the writer uses for this field.
                        curveMultiplier = reader.ReadSingle();
                        obj.curveMultiplier = curveMultiplier;
                        break;
                    case 259:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curveMax;
                        // The current curveMax is passed in so that the nested read fills that
                        // instance, if there is one, instead of always allocating. A repeated
                        // field 259 therefore merges into the same curve.
                        curveMax = obj.curveMax;
                        // The token marks the end of this length-delimited sub-message. The nested
                        // Read stops there, and EndSubItem verifies that exactly that many bytes
                        // were consumed.
                        global::ProtoBuf.SubItemToken curveMax_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Overload resolution on the static type PersistentAnimationCurve picks
                        // the curve reader, not this method, even though both are named Read.
                        curveMax = RTSLTypeModel.Read(curveMax, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curveMax_token, reader);
                        // The field is only replaced when the nested read produced an object, so a
                        // null result cannot wipe out an existing curve.
                        if ((curveMax != null)) {
                            obj.curveMax = curveMax;
                        }
                        break;
                    case 260:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curveMin;
                        curveMin = obj.curveMin;
                        global::ProtoBuf.SubItemToken curveMin_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        curveMin = RTSLTypeModel.Read(curveMin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curveMin_token, reader);
                        if ((curveMin != null)) {
                            obj.curveMin = curveMin;
                        }
                        break;
                    case 261:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        float constantMax;
                        constantMax = reader.ReadSingle();
                        obj.constantMax = constantMax;
                        break;
                    case 262:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        float constantMin;
                        constantMin = reader.ReadSingle();
                        obj.constantMin = constantMin;
                        break;
                    case 263:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        float constant;
                        constant = reader.ReadSingle();
                        obj.constant = constant;
                        break;
                    case 264:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curve;
                        // The curve at field 264 follows the same fill-in-place path as curveMax
                        // and curveMin, with its own token so each sub-message's length limit is
                        // checked separately.
                        curve = obj.curve;
                        global::ProtoBuf.SubItemToken curve_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        curve = RTSLTypeModel.Read(curve, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curve_token, reader);
                        if ((curve != null)) {
                            obj.curve = curve;
                        }
                        break;
                }
            }
            // An empty message, where the first header read is 0, still returns a fresh registered
            // instance, so callers never receive null from this method.
            if ((obj == null)) {
                obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    
        /// <summary>
        /// Serializes a Unity MinMaxCurve by first converting it to the persistent form. It then
        /// writes the same field numbers and wire types that the persistent Read above expects, so
        /// the output can be read back into a persistent curve.
        /// </summary>
        private static void Write(global::UnityEngine.ParticleSystem.MinMaxCurve obj, ProtoBuf.ProtoWriter writer) {
            // Converting from Unity's MinMaxCurve struct to the persistent class goes through a
            // user-defined conversion, because the language has no built-in cast between those two
            // types.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve concreteTypedInst = ((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)(obj));
            // The exact runtime type is checked, not assignability. A subclass instance throws
            // here rather than being written with only the base fields.
            if ((((object)(concreteTypedInst.GetType())) != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve), concreteTypedInst.GetType());
            }
            {
                global::UnityEngine.ParticleSystemCurveMode val = concreteTypedInst.mode;
                // A mode equal to 0 is not written at all. On reading, the target keeps whatever
                // mode it already had, which for a newly created object is the value it was
                // constructed with.
                if ((val != ((global::UnityEngine.ParticleSystemCurveMode)(0)))) {
                    // The header packs the field number and wire type as (257 << 3) | 0 = 2056,
                    // which encodes as the two varint bytes 0x88 0x10.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(val)), writer);
                }
                else {
                }
            }
            {
                float val = concreteTypedInst.curveMultiplier;
                // The comparison uses float equality. Both 0.0f and -0.0f equal default(float) and
                // are omitted, while NaN never equals anything and is always written.
                if ((val != default(float))) {
                    // For Fixed32 (wire type 5) the header is (258 << 3) | 5 = 2069, followed by
                    // exactly four bytes of float data.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
                }
                else {
                }
            }
            {
                global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve val = concreteTypedInst.curveMax;
                // A null curve produces no bytes for field 259, and on reading the target's
                // existing curveMax is left untouched.
                if ((null != val)) {
                    // Wire type String means length-delimited. The header is (259 << 3) | 2 =
                    // 2074, followed by a length prefix and then the nested curve's own fields.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
                    // The instance is handed to StartSubItem along with the writer, and the
                    // returned token must be passed to the matching EndSubItem. The sub-item
                    // framing depends on that pairing.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    // This resolves to the PersistentAnimationCurve overload by static type. It
                    // writes the curve's fields inside the sub-item opened just above.
                    RTSLTypeModel.Write(val, writer);
                    // Closing the sub-item completes the length-delimited frame. Skipping it would
                    // leave the nested message unterminated, and every later field would be framed
                    // wrongly.
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve val = concreteTypedInst.curveMin;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // constantMax, constantMin and constant follow in ascending field order 261, 262,
                // 263, each omitted when it equals zero, exactly like curveMultiplier.
                float val = concreteTypedInst.constantMax;
                if ((val != default(float))) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
                }
                else {
                }
            }
            {
                float val = concreteTypedInst.constantMin;
                if ((val != default(float))) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
                }
                else {
                }
            }
            {
                float val = concreteTypedInst.constant;
                if ((val != default(float))) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Fixed32, writer);
                    ProtoBuf.ProtoWriter.WriteSingle(val, writer);
                }
                else {
                }
            }
            {
                // The main curve goes last at field 264. Like curveMax and curveMin, it is written
                // only when non-null.
                global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve val = concreteTypedInst.curve;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    
        /// <summary>
        /// Reads into a Unity MinMaxCurve by converting it to the persistent form, filling that
        /// with the same field cases as the persistent reader, and converting back. The result is a
        /// value produced by the conversion, so callers must use the returned value rather than
        /// expect the argument to change.
        /// </summary>
        private static global::UnityEngine.ParticleSystem.MinMaxCurve Read(global::UnityEngine.ParticleSystem.MinMaxCurve obj, ProtoBuf.ProtoReader reader) {
            // The incoming struct is turned into a persistent instance through the user-defined
            // conversion before any fields are read. The null checks below only create a new
            // instance if that conversion gives null.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve concreteTypedInst = ((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)(obj));
            int fieldNumber;
            while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
                switch (fieldNumber) {
                    default:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        // Unknown fields are skipped exactly as in the persistent reader, keeping
                        // both readers in step on the same input.
                        reader.SkipField();
                        break;
                    case 257:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        global::UnityEngine.ParticleSystemCurveMode mode;
                        mode = ((global::UnityEngine.ParticleSystemCurveMode)(reader.ReadInt32()));
                        concreteTypedInst.mode = mode;
                        break;
                    case 258:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        float curveMultiplier;
                        curveMultiplier = reader.ReadSingle();
                        concreteTypedInst.curveMultiplier = curveMultiplier;
                        break;
                    case 259:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curveMax;
                        curveMax = concreteTypedInst.curveMax;
                        global::ProtoBuf.SubItemToken curveMax_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The nested curve is read into the converted instance's existing
                        // curveMax, following the same merge path as the persistent reader.
                        curveMax = RTSLTypeModel.Read(curveMax, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curveMax_token, reader);
                        if ((curveMax != null)) {
                            concreteTypedInst.curveMax = curveMax;
                        }
                        break;
                    case 260:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curveMin;
                        curveMin = concreteTypedInst.curveMin;
                        global::ProtoBuf.SubItemToken curveMin_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        curveMin = RTSLTypeModel.Read(curveMin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curveMin_token, reader);
                        if ((curveMin != null)) {
                            concreteTypedInst.curveMin = curveMin;
                        }
                        break;
                    case 261:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        float constantMax;
                        constantMax = reader.ReadSingle();
                        concreteTypedInst.constantMax = constantMax;
                        break;
                    case 262:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        float constantMin;
                        constantMin = reader.ReadSingle();
                        concreteTypedInst.constantMin = constantMin;
                        break;
                    case 263:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        float constant;
                        constant = reader.ReadSingle();
                        concreteTypedInst.constant = constant;
                        break;
                    case 264:
                        if ((concreteTypedInst == null)) {
                            concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                            ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve curve;
                        curve = concreteTypedInst.curve;
                        global::ProtoBuf.SubItemToken curve_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        curve = RTSLTypeModel.Read(curve, reader);
                        ProtoBuf.ProtoReader.EndSubItem(curve_token, reader);
                        if ((curve != null)) {
                            concreteTypedInst.curve = curve;
                        }
                        break;
                }
            }
            // This guarantees a non-null instance to convert back even when the message carried no
            // fields.
            if ((concreteTypedInst == null)) {
                concreteTypedInst = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve();
                ProtoBuf.ProtoReader.NoteObject(concreteTypedInst, reader);
            }
            // The filled persistent instance goes back through the user-defined conversion to
            // become the returned Unity struct.
            obj = ((global::UnityEngine.ParticleSystem.MinMaxCurve)(concreteTypedInst));
            return obj;
        }
    
        /// <summary>
        /// Serializes a persistent min/max gradient. Field 256 is the mode, 257 and 258 are
        /// gradientMax and gradientMin, 259 to 261 are colorMax, colorMin and color, and 262 is the
        /// gradient. Numbering here starts at 256, while the curve's fields start at 257.
        /// </summary>
        private static void Write(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient obj, ProtoBuf.ProtoWriter writer) {
            // As with the curve writer, any runtime type other than exactly this persistent
            // gradient throws instead of being partially written.
            if ((((object)(obj.GetType())) != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient), obj.GetType());
            }
            {
                global::UnityEngine.ParticleSystemGradientMode val = obj.mode;
                // A zero gradient mode is omitted, so reading leaves the target's mode as it was.
                if ((val != ((global::UnityEngine.ParticleSystemGradientMode)(0)))) {
                    // The header is (256 << 3) | 0 = 2048, which encodes as the varint bytes 0x80
                    // 0x10.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(val)), writer);
                }
                else {
                }
            }
            {
                // Each gradient is written as a length-delimited sub-item only when it is
                // non-null, using the PersistentGradient overload.
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = obj.gradientMax;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = obj.gradientMin;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // The colors use PersistentColor, so the overload for that type writes their
                // fields inside each sub-item. Null colors are left out.
                global::Battlehub.RTSL.PersistentColor val = obj.colorMax;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::Battlehub.RTSL.PersistentColor val = obj.colorMin;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::Battlehub.RTSL.PersistentColor val = obj.color;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // The gradient at field 262 is written last, keeping the fields in ascending
                // order.
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = obj.gradient;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    
        /// <summary>
        /// Builds or fills a persistent min/max gradient, using the same lazy-create, register,
        /// skip-unknown and merge-in-place pattern as the curve reader, with field cases 256 to
        /// 262.
        /// </summary>
        private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // The loop ends when the header read returns 0 at the end of this message or of the
            // enclosing sub-item.
            while (((fieldNumber = reader.ReadFieldHeader()) > 0)) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                    case 256:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.ParticleSystemGradientMode mode;
                        // The int32 is cast straight to the gradient mode enum, with no check that
                        // the value is a named member.
                        mode = ((global::UnityEngine.ParticleSystemGradientMode)(reader.ReadInt32()));
                        obj.mode = mode;
                        break;
                    case 257:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentGradient gradientMax;
                        gradientMax = obj.gradientMax;
                        global::ProtoBuf.SubItemToken gradientMax_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Gradient sub-items are read into the existing gradientMax, if one is
                        // present. Overload resolution on PersistentGradient picks the gradient
                        // reader.
                        gradientMax = RTSLTypeModel.Read(gradientMax, reader);
                        ProtoBuf.ProtoReader.EndSubItem(gradientMax_token, reader);
                        if ((gradientMax != null)) {
                            obj.gradientMax = gradientMax;
                        }
                        break;
                    case 258:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentGradient gradientMin;
                        gradientMin = obj.gradientMin;
                        global::ProtoBuf.SubItemToken gradientMin_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // gradientMin repeats the same steps. The existing value is passed in, the
                        // sub-item is bounded by its own token, and the field is assigned only if
                        // the result is non-null.
                        gradientMin = RTSLTypeModel.Read(gradientMin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(gradientMin_token, reader);
                        if ((gradientMin != null)) {
                            obj.gradientMin = gradientMin;
                        }
                        break;
                    case 259:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Battlehub.RTSL.PersistentColor colorMax;
                        colorMax = obj.colorMax;
                        global::ProtoBuf.SubItemToken colorMax_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // This dispatches to the PersistentColor reader. A color already held by
                        // the object is filled in place rather than replaced.
                        colorMax = RTSLTypeModel.Read(colorMax, reader);
                        ProtoBuf.ProtoReader.EndSubItem(colorMax_token, reader);
                        if ((colorMax != null)) {
                            obj.colorMax = colorMax;
                        }
                        break;
                    case 260:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Battlehub.RTSL.PersistentColor colorMin;
                        colorMin = obj.colorMin;
                        global::ProtoBuf.SubItemToken colorMin_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        colorMin = RTSLTypeModel.Read(colorMin, reader);
                        ProtoBuf.ProtoReader.EndSubItem(colorMin_token, reader);
                        if ((colorMin != null)) {
                            obj.colorMin = colorMin;
                        }
                        break;
                    case 261:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Battlehub.RTSL.PersistentColor color;
                        color = obj.color;
                        global::ProtoBuf.SubItemToken color_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The single color at field 261 merges into obj.color exactly like
                        // colorMax and colorMin, so a repeated field 261 keeps filling one object.
                        color = RTSLTypeModel.Read(color, reader);
                        ProtoBuf.ProtoReader.EndSubItem(color_token, reader);
                        if ((color != null)) {
                            obj.color = color;
                        }
                        break;
                    case 262:
                        if ((obj == null)) {
                            obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::UnityEngine.Battlehub.SL2.PersistentGradient gradient;
                        gradient = obj.gradient;
                        global::ProtoBuf.SubItemToken gradient_token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The main gradient at field 262 is the last known case. A higher number
                        // falls through to the default skip.
                        gradient = RTSLTypeModel.Read(gradient, reader);
                        ProtoBuf.ProtoReader.EndSubItem(gradient_token, reader);
                        if ((gradient != null)) {
                            obj.gradient = gradient;
                        }
                        break;
                }
            }
            // An empty message still yields a new, registered gradient, so this method never
            // returns null.
            if ((obj == null)) {
                obj = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    
        /// <summary>
        /// Serializes a Unity MinMaxGradient by converting it to the persistent gradient and then
        /// writing the same fields, numbers and wire types as the persistent gradient writer. For
        /// equal data the bytes are identical, so the persistent reader can read either output.
        /// </summary>
        private static void Write(global::UnityEngine.ParticleSystem.MinMaxGradient obj, ProtoBuf.ProtoWriter writer) {
            // The struct-to-class cast runs through a user-defined conversion, and the exact-type
            // check then applies to the converted object.
            global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient concreteTypedInst = ((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)(obj));
            if ((((object)(concreteTypedInst.GetType())) != typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient), concreteTypedInst.GetType());
            }
            {
                global::UnityEngine.ParticleSystemGradientMode val = concreteTypedInst.mode;
                // A zero mode is omitted here too. The header for a non-zero mode is 2048, the
                // same as in the persistent writer.
                if ((val != ((global::UnityEngine.ParticleSystemGradientMode)(0)))) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(val)), writer);
                }
                else {
                }
            }
            {
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = concreteTypedInst.gradientMax;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = concreteTypedInst.gradientMin;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::Battlehub.RTSL.PersistentColor val = concreteTypedInst.colorMax;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::Battlehub.RTSL.PersistentColor val = concreteTypedInst.colorMin;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                global::Battlehub.RTSL.PersistentColor val = concreteTypedInst.color;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // The gradient is written last at field 262 and only when present, matching the
                // order and null rule of the persistent gradient writer.
                global::UnityEngine.Battlehub.SL2.PersistentGradient val = concreteTypedInst.gradient;
                if ((null != val)) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    RTSLTypeModel.Write(val, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
}
