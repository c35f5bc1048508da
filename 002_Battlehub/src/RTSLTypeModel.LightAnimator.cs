/*
 * Hand-written protobuf-net serialization for two component snapshots, PersistentLight and
 * PersistentAnimator, as overloads inside the RTSLTypeModel type model. Each Write overload emits
 * only the fields whose value differs from a chosen skip value, in ascending field-number order.
 * Nested values such as colors, vectors, quaternions and baking output go to the matching Write
 * overload inside a length-delimited sub-item. Each Read overload loops over field headers in any
 * order, creates its object the first time it needs one, merges into an existing object when given
 * one, and skips numbers it does not know. A Write and its Read must agree on every field number
 * and wire type, or saved data will load into the wrong members.
 */
using Battlehub.RTSL;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.Rendering;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Serializes a PersistentLight into dest. obj must be non-null, because obj.GetType() is
    /// called before anything else. A field whose value equals its skip value is not written at
    /// all, so after a round trip that member holds whatever the reading side's object already had.
    /// </summary>
    private static void Write(PersistentLight obj, ProtoWriter dest)
    {
        // Only the exact PersistentLight type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype rather than being written with this layout, which has no field
        // numbers for extra members.
        if (obj.GetType() != typeof (PersistentLight))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentLight), obj.GetType());
        LightShadows shadows = obj.shadows;
        // Enums go out as their int value with a Variant wire type, and None is the value left out
        // of the stream.
        if (shadows != LightShadows.None)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) shadows, dest);
        }
        float shadowStrength = obj.shadowStrength;
        // The comparison is done in double, so both 0.0 and -0.0 count as zero and are not
        // written, while NaN compares unequal to zero and is written. The same rule holds for
        // every float field below.
        if ((double) shadowStrength != 0.0)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(shadowStrength, dest);
        }
        LightShadowResolution shadowResolution = obj.shadowResolution;
        // Low is the skip value for shadowResolution, so any other resolution is written as its
        // int value under field 258.
        if (shadowResolution != LightShadowResolution.Low)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) shadowResolution, dest);
        }
        float[] layerShadowCullDistances = obj.layerShadowCullDistances;
        // A null array writes nothing. An empty array also writes nothing, because the loop has no
        // items, so a reader cannot tell the two cases apart.
        if (layerShadowCullDistances != null)
        {
            foreach (float distance in layerShadowCullDistances)
            {
                // Each element gets its own header with field 261 and a Fixed32 body, which is the
                // unpacked repeated form. For [10, 20] the stream holds header, 10, header, 20.
                // Read accepts this form and the packed form.
                ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(distance, dest);
            }
        }
        float cookieSize = obj.cookieSize;
        if ((double) cookieSize != 0.0)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(cookieSize, dest);
        }
        long cookieId = obj.cookie;
        // Long values such as cookie and flare are written as Int64 varints and skipped when they
        // are 0.
        if (cookieId != 0L)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteInt64(cookieId, dest);
        }
        LightRenderMode renderMode = obj.renderMode;
        if (renderMode != LightRenderMode.Auto)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) renderMode, dest);
        }
        LightType type = obj.type;
        // Spot is the skip value for the light type. A Spot light writes no field 271, and a
        // reader that never sees 271 keeps the type the PersistentLight instance already holds.
        if (type != LightType.Spot)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) type, dest);
        }
        float spotAngle = obj.spotAngle;
        if ((double) spotAngle != 0.0)
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(spotAngle, dest);
        }
        PersistentColor color = obj.color;
        SubItemToken subItemToken;
        // A nested PersistentColor is framed as a length-delimited sub-item. The token from
        // StartSubItem must be handed to EndSubItem after the nested Write, and the three calls
        // must stay in this order for the frame to be closed around exactly the color's bytes.
        if (color != null)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(color, dest);
            RTSLTypeModel.Write(color, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        float colorTemperature = obj.colorTemperature;
        if ((double) colorTemperature != 0.0)
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(colorTemperature, dest);
        }
        float intensity = obj.intensity;
        if ((double) intensity != 0.0)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(intensity, dest);
        }
        float bounceIntensity = obj.bounceIntensity;
        if ((double) bounceIntensity != 0.0)
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(bounceIntensity, dest);
        }
        int shadowCustomResolution = obj.shadowCustomResolution;
        // Int fields are skipped only at 0. A negative int is still written, and as a protobuf
        // varint it takes ten bytes.
        if (shadowCustomResolution != 0)
        {
            ProtoWriter.WriteFieldHeader(277, WireType.Variant, dest);
            ProtoWriter.WriteInt32(shadowCustomResolution, dest);
        }
        float shadowBias = obj.shadowBias;
        if ((double) shadowBias != 0.0)
        {
            ProtoWriter.WriteFieldHeader(278, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(shadowBias, dest);
        }
        float shadowNormalBias = obj.shadowNormalBias;
        if ((double) shadowNormalBias != 0.0)
        {
            ProtoWriter.WriteFieldHeader(279, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(shadowNormalBias, dest);
        }
        float shadowNearPlane = obj.shadowNearPlane;
        if ((double) shadowNearPlane != 0.0)
        {
            ProtoWriter.WriteFieldHeader(280, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(shadowNearPlane, dest);
        }
        float range = obj.range;
        if ((double) range != 0.0)
        {
            ProtoWriter.WriteFieldHeader(281, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(range, dest);
        }
        long flare = obj.flare;
        if (flare != 0L)
        {
            ProtoWriter.WriteFieldHeader(282, WireType.Variant, dest);
            ProtoWriter.WriteInt64(flare, dest);
        }
        PersistentLightBakingOutput bakingOutput = obj.bakingOutput;
        // The baking output follows the same sub-item pattern as the color, under field 283, and
        // is left out when null.
        if (bakingOutput != null)
        {
            ProtoWriter.WriteFieldHeader(283, WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(bakingOutput, dest);
            RTSLTypeModel.Write(bakingOutput, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        int cullingMask = obj.cullingMask;
        // A negative mask such as -1 is written like any other non-zero value, as a ten-byte
        // varint.
        if (cullingMask != 0)
        {
            ProtoWriter.WriteFieldHeader(284, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cullingMask, dest);
        }
        LightShadowCasterMode shadowCasterMode = obj.lightShadowCasterMode;
        // Default is skipped by returning early, which makes this the last field the method can
        // write. Any field added later must be written before this check, or the early return
        // reworked, or it would be dropped whenever the mode is Default.
        if (shadowCasterMode == LightShadowCasterMode.Default)
            return;
        ProtoWriter.WriteFieldHeader(285, WireType.Variant, dest);
        ProtoWriter.WriteInt32((int) shadowCasterMode, dest);
    }

    /// <summary>
    /// Deserializes a PersistentLight. It merges into obj when obj is non-null and builds a new
    /// instance otherwise, and it never returns null. The loop ends when ReadFieldHeader returns 0
    /// or less, which happens at the end of the current message or sub-item.
    /// </summary>
    private static PersistentLight Read(PersistentLight obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Fields are matched by number, not by position, so the order Write uses does not
            // matter here. A field that appears twice overwrites the earlier value, except field
            // 261, which appends.
            switch (fieldNumber)
            {
                case 256:
                    // Every case creates the object lazily on first need. NoteObject registers the
                    // new instance with the reader before any member is set, as protobuf-net
                    // expects for objects created during deserialization.
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    // The int is cast back without a range check, so a number that matches no
                    // LightShadows member is stored as it is.
                    LightShadows lightShadows = (LightShadows) source.ReadInt32();
                    obj.shadows = lightShadows;
                    continue;
                case 257:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float shadowStrength = source.ReadSingle();
                    obj.shadowStrength = shadowStrength;
                    continue;
                case 258:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    LightShadowResolution shadowResolution = (LightShadowResolution) source.ReadInt32();
                    obj.shadowResolution = shadowResolution;
                    continue;
                case 261:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    // Repeated values append to any array already present. If obj holds [1, 2] and
                    // the stream carries 3, the result is [1, 2, 3], and a second run of 261 later
                    // in the stream appends again.
                    float[] sourceArray = obj.layerShadowCullDistances;
                    List<float> floatList = new List<float>();
                    // Two encodings are accepted. A wire type other than String means the unpacked
                    // form, where the current header announces exactly one value.
                    if (source.WireType != WireType.String)
                    {
                        // The field number is kept so TryReadFieldHeader consumes further headers
                        // only while they carry 261. The first different header is left in place
                        // for the outer loop to read.
                        int field = source.FieldNumber;
                        do
                        {
                            // The do-while reads the value already announced before it checks for
                            // more, so a run of one element still produces one entry.
                            floatList.Add(source.ReadSingle());
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // A String wire type means the packed form. All Fixed32 values sit inside
                        // one length-delimited sub-item and are read until HasSubValue reports no
                        // more.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                            floatList.Add(source.ReadSingle());
                        // Closing the sub-item moves the reader past the packed block, so the
                        // outer loop resumes at the next field.
                        ProtoReader.EndSubItem(token, source);
                    }
                    // Worked example: an existing length of 2 and 3 new values give a 5-slot
                    // array. The old values are copied to slots 0 to 1 and the new ones to slots 2
                    // to 4, and a null existing array counts as length 0.
                    int existingLength = sourceArray != null ? sourceArray.Length : 0;
                    float[] destinationArray = new float[existingLength + floatList.Count];
                    if (existingLength != 0)
                        sourceArray.CopyTo((Array) destinationArray, 0);
                    floatList.CopyTo(destinationArray, existingLength);
                    // A new array always replaces the reference, so code that kept the old array
                    // does not see the appended values.
                    obj.layerShadowCullDistances = destinationArray;
                    continue;
                case 262:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float cookieSize = source.ReadSingle();
                    obj.cookieSize = cookieSize;
                    continue;
                case 263:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    long cookieId = source.ReadInt64();
                    obj.cookie = cookieId;
                    continue;
                case 264:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    LightRenderMode lightRenderMode = (LightRenderMode) source.ReadInt32();
                    obj.renderMode = lightRenderMode;
                    continue;
                case 271:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    LightType lightType = (LightType) source.ReadInt32();
                    obj.type = lightType;
                    continue;
                case 272:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float spotAngle = source.ReadSingle();
                    obj.spotAngle = spotAngle;
                    continue;
                case 273:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    // The nested color is read inside its own sub-item frame. Passing obj.color
                    // lets the nested Read merge into the existing color instead of starting from
                    // a new one.
                    SubItemToken colorToken = ProtoReader.StartSubItem(source);
                    PersistentColor color = RTSLTypeModel.Read(obj.color, source);
                    ProtoReader.EndSubItem(colorToken, source);
                    // The member is assigned only when the nested Read returns non-null, so this
                    // case never clears an existing color.
                    if (color != null)
                    {
                        obj.color = color;
                        continue;
                    }
                    continue;
                case 274:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float colorTemperature = source.ReadSingle();
                    obj.colorTemperature = colorTemperature;
                    continue;
                case 275:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float intensity = source.ReadSingle();
                    obj.intensity = intensity;
                    continue;
                case 276:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float bounceIntensity = source.ReadSingle();
                    obj.bounceIntensity = bounceIntensity;
                    continue;
                case 277:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    int shadowCustomResolution = source.ReadInt32();
                    obj.shadowCustomResolution = shadowCustomResolution;
                    continue;
                case 278:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float shadowBias = source.ReadSingle();
                    obj.shadowBias = shadowBias;
                    continue;
                case 279:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float shadowNormalBias = source.ReadSingle();
                    obj.shadowNormalBias = shadowNormalBias;
                    continue;
                case 280:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float shadowNearPlane = source.ReadSingle();
                    obj.shadowNearPlane = shadowNearPlane;
                    continue;
                case 281:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    float range = source.ReadSingle();
                    obj.range = range;
                    continue;
                case 282:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    long flare = source.ReadInt64();
                    obj.flare = flare;
                    continue;
                case 283:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    SubItemToken bakingOutputToken = ProtoReader.StartSubItem(source);
                    // Same merge pattern as the color: the existing bakingOutput is passed in, and
                    // the returned instance is stored only when it is non-null.
                    PersistentLightBakingOutput bakingOutput = RTSLTypeModel.Read(obj.bakingOutput, source);
                    ProtoReader.EndSubItem(bakingOutputToken, source);
                    if (bakingOutput != null)
                    {
                        obj.bakingOutput = bakingOutput;
                        continue;
                    }
                    continue;
                case 284:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    int cullingMask = source.ReadInt32();
                    obj.cullingMask = cullingMask;
                    continue;
                case 285:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    // Like the other enum cases, the int is cast without a check, so out-of-range
                    // numbers survive as raw enum values.
                    LightShadowCasterMode shadowCasterMode = (LightShadowCasterMode) source.ReadInt32();
                    obj.lightShadowCasterMode = shadowCasterMode;
                    continue;
                default:
                    if (obj == null)
                    {
                        object instance = new PersistentLight();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentLight) instance;
                    }
                    // Unknown numbers are skipped by their wire type, so data that carries extra
                    // fields still loads. This includes gaps such as 259, 260 and 265 to 270,
                    // which Write never emits. The object is created here too, so a message made
                    // only of unknown fields still yields an instance.
                    source.SkipField();
                    continue;
            }
        }
        // An empty message, or a sub-item with no fields, reaches this point with obj still null
        // when none was passed in. A fresh PersistentLight is created so callers never receive
        // null.
        if (obj == null)
        {
            object instance = new PersistentLight();
            ProtoReader.NoteObject(instance, source);
            obj = (PersistentLight) instance;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a PersistentAnimator with the same rules as the light writer. Only the exact type
    /// is accepted, only values that differ from their skip values are written in ascending field
    /// order, and nested values are framed as sub-items.
    /// </summary>
    private static void Write(PersistentAnimator obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof (PersistentAnimator))
            TypeModel.ThrowUnexpectedSubtype(typeof (PersistentAnimator), obj.GetType());
        // Root position and rotation are nested PersistentVector3 and PersistentQuaternion values
        // written by their own Write overloads. A null value leaves the field out.
        PersistentVector3 rootPosition = obj.rootPosition;
        SubItemToken subItemToken;
        // The single subItemToken is reused for both nested values, which works only because each
        // Start and End pair completes before the next one begins.
        if (rootPosition != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(rootPosition, dest);
            RTSLTypeModel.Write(rootPosition, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        PersistentQuaternion rootRotation = obj.rootRotation;
        if (rootRotation != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            subItemToken = ProtoWriter.StartSubItem(rootRotation, dest);
            RTSLTypeModel.Write(rootRotation, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        bool applyRootMotion = obj.applyRootMotion;
        // Booleans are written only when true, so false never appears on the wire. A reader keeps
        // its object's current value for any flag that is absent.
        if (applyRootMotion)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(applyRootMotion, dest);
        }
        AnimatorUpdateMode updateMode = obj.updateMode;
        // Normal is the skip value for updateMode.
        if (updateMode != AnimatorUpdateMode.Normal)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) updateMode, dest);
        }
        bool stabilizeFeet = obj.stabilizeFeet;
        if (stabilizeFeet)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(stabilizeFeet, dest);
        }
        float feetPivotActive = obj.feetPivotActive;
        if ((double) feetPivotActive != 0.0)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(feetPivotActive, dest);
        }
        float speed = obj.speed;
        // A speed of exactly 0 is left out like any zero float, so after reading the member keeps
        // whatever the target object already held.
        if ((double) speed != 0.0)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(speed, dest);
        }
        AnimatorCullingMode cullingMode = obj.cullingMode;
        // AlwaysAnimate is the skip value for cullingMode, so only other modes reach the stream
        // under field 267.
        if (cullingMode != AnimatorCullingMode.AlwaysAnimate)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int) cullingMode, dest);
        }
        float recorderStartTime = obj.recorderStartTime;
        if ((double) recorderStartTime != 0.0)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(recorderStartTime, dest);
        }
        float recorderStopTime = obj.recorderStopTime;
        if ((double) recorderStopTime != 0.0)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(recorderStopTime, dest);
        }
        long animatorController = obj.runtimeAnimatorController;
        // The controller and avatar are carried as long values, written as Int64 varints under 271
        // and 272 and skipped when 0.
        if (animatorController != 0L)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
            ProtoWriter.WriteInt64(animatorController, dest);
        }
        long avatarId = obj.avatar;
        if (avatarId != 0L)
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Variant, dest);
            ProtoWriter.WriteInt64(avatarId, dest);
        }
        bool affectMassCenter = obj.layersAffectMassCenter;
        if (affectMassCenter)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(affectMassCenter, dest);
        }
        bool logWarnings = obj.logWarnings;
        if (logWarnings)
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(logWarnings, dest);
        }
        bool fireEvents = obj.fireEvents;
        if (fireEvents)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(fireEvents, dest);
        }
        bool keepAnimatorControllerStateOnDisable = obj.keepAnimatorControllerStateOnDisable;
        // The early return on false makes this the last field written. New fields belong before
        // this check.
        if (!keepAnimatorControllerStateOnDisable)
            return;
        ProtoWriter.WriteFieldHeader(276, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(keepAnimatorControllerStateOnDisable, dest);
    }

    /// <summary>
    /// Mirror of the light reader for PersistentAnimator. Fields may come in any order, the object
    /// is created lazily with NoteObject, an existing object is merged into, unknown numbers are
    /// skipped, and the result is never null. Field numbers here must match those in the Write
    /// overload above.
    /// </summary>
    private static PersistentAnimator Read(PersistentAnimator obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    SubItemToken rootPositionToken = ProtoReader.StartSubItem(source);
                    // The existing rootPosition is passed in so the nested Read can merge into it.
                    // The sub-item frame bounds that read, so it cannot consume the animator's
                    // next field.
                    PersistentVector3 rootPosition = RTSLTypeModel.Read(obj.rootPosition, source);
                    ProtoReader.EndSubItem(rootPositionToken, source);
                    if (rootPosition != null)
                    {
                        obj.rootPosition = rootPosition;
                        continue;
                    }
                    continue;
                case 257:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    SubItemToken rootRotationToken = ProtoReader.StartSubItem(source);
                    PersistentQuaternion rootRotation = RTSLTypeModel.Read(obj.rootRotation, source);
                    // The rotation uses the same merge and frame pattern, and rootRotation is
                    // replaced only by a non-null result.
                    ProtoReader.EndSubItem(rootRotationToken, source);
                    if (rootRotation != null)
                    {
                        obj.rootRotation = rootRotation;
                        continue;
                    }
                    continue;
                case 258:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    // A flag that is absent from the stream is not reset to false here. It is only
                    // set when field 258 is present.
                    bool applyRootMotion = source.ReadBoolean();
                    obj.applyRootMotion = applyRootMotion;
                    continue;
                case 261:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    // The stored int is cast back to AnimatorUpdateMode without validation, so
                    // unknown numbers pass through unchanged.
                    AnimatorUpdateMode animatorUpdateMode = (AnimatorUpdateMode) source.ReadInt32();
                    obj.updateMode = animatorUpdateMode;
                    continue;
                case 264:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    bool stabilizeFeet = source.ReadBoolean();
                    obj.stabilizeFeet = stabilizeFeet;
                    continue;
                case 265:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    float feetPivotActive = source.ReadSingle();
                    obj.feetPivotActive = feetPivotActive;
                    continue;
                case 266:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    float speed = source.ReadSingle();
                    obj.speed = speed;
                    continue;
                case 267:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    AnimatorCullingMode animatorCullingMode = (AnimatorCullingMode) source.ReadInt32();
                    obj.cullingMode = animatorCullingMode;
                    continue;
                case 269:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    float recorderStartTime = source.ReadSingle();
                    obj.recorderStartTime = recorderStartTime;
                    continue;
                case 270:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    float recorderStopTime = source.ReadSingle();
                    obj.recorderStopTime = recorderStopTime;
                    continue;
                case 271:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    // The long read here is stored directly. Because Write omits 0, an absent
                    // field 271 leaves the member as the instance already had it.
                    long animatorController = source.ReadInt64();
                    obj.runtimeAnimatorController = animatorController;
                    continue;
                case 272:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    long avatarId = source.ReadInt64();
                    obj.avatar = avatarId;
                    continue;
                case 273:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    bool affectMassCenter = source.ReadBoolean();
                    obj.layersAffectMassCenter = affectMassCenter;
                    continue;
                case 274:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    bool logWarnings = source.ReadBoolean();
                    obj.logWarnings = logWarnings;
                    continue;
                case 275:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    bool fireEvents = source.ReadBoolean();
                    obj.fireEvents = fireEvents;
                    continue;
                case 276:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    bool keepAnimatorControllerStateOnDisable = source.ReadBoolean();
                    obj.keepAnimatorControllerStateOnDisable = keepAnimatorControllerStateOnDisable;
                    continue;
                default:
                    if (obj == null)
                    {
                        object instance = new PersistentAnimator();
                        ProtoReader.NoteObject(instance, source);
                        obj = (PersistentAnimator) instance;
                    }
                    // Unknown numbers, including gaps such as 259, 260, 262, 263 and 268, are
                    // skipped so the rest of the message still loads.
                    source.SkipField();
                    continue;
            }
        }
        // Reached with obj null only when no field was read and none was passed in. A new instance
        // is registered and returned so the caller never gets null.
        if (obj == null)
        {
            object instance = new PersistentAnimator();
            ProtoReader.NoteObject(instance, source);
            obj = (PersistentAnimator) instance;
        }
        return obj;
    }
}
