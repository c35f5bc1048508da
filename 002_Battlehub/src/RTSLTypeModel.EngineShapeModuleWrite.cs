/*
 * Serializes a particle-system shape module into a protobuf-net stream. It first converts the
 * module to its persistent surrogate, then writes each surrogate member under a fixed field number
 * from 256 to 303. Flags, numbers, enums and long values are written only when they differ from a
 * per-member default, so a default-valued member costs no bytes and a reader must take an absent
 * field as that default. Curve and vector members are written as length-delimited nested messages
 * by other Write overloads of the same partial class, each bracketed by StartSubItem and
 * EndSubItem on the shared writer.
 */
using Battlehub.RTSL;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Members go out in ascending field-number order, each as a header (number plus wire type)
    /// followed at once by its payload; a header left without its payload would corrupt every later
    /// field. The field numbers are the contract with the reading side, so renumbering one makes
    /// previously saved data land in a different member.
    /// </summary>
    private static void Write(UnityEngine.ParticleSystem.ShapeModule value, ProtoBuf.ProtoWriter writer)
    {
        // ShapeModule is a struct and the target is a class, so this cast can only go through a
        // user-defined conversion operator; the surrogate it yields is the only source of the
        // values written below.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule obj = (UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)value;
        // Only the exact surrogate type passes; for a derived runtime type ThrowUnexpectedSubtype
        // raises an exception, so members this method does not know are never silently dropped.
        if (((object)obj).GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule), ((object)obj).GetType());
        }
        // Booleans are omitted when false. For a true flag the header is 256 << 3 | 0 = 2048,
        // which encodes as the two varint bytes 0x80 0x10, followed by 0x01.
        bool enabled = obj.enabled;
        if (enabled)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(enabled, writer);
        }
        // Enums are compared against a member-specific default rather than zero: Sphere here,
        // Random for the three multi-mode members, Vertex for meshShapeType and Red for
        // textureClipChannel. Any other value is cast to int and written as a varint.
        ParticleSystemShapeType shapeType = obj.shapeType;
        if (shapeType != ParticleSystemShapeType.Sphere)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)shapeType, writer);
        }
        float randomDirectionAmount = obj.randomDirectionAmount;
        // Float members use != 0, so both 0 and -0 are skipped, while NaN compares unequal to 0
        // and is written.
        if (randomDirectionAmount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(randomDirectionAmount, writer);
        }
        float sphericalDirectionAmount = obj.sphericalDirectionAmount;
        if (sphericalDirectionAmount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(sphericalDirectionAmount, writer);
        }
        float randomPositionAmount = obj.randomPositionAmount;
        if (randomPositionAmount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(randomPositionAmount, writer);
        }
        bool alignToDirection = obj.alignToDirection;
        if (alignToDirection)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(alignToDirection, writer);
        }
        // Worked example: a radius of 0.5f gives the header (262 << 3) | 5 = 2101, encoded as 0xB5
        // 0x10, followed by the four little-endian bytes 00 00 00 3F of the single-precision
        // value.
        float radius = obj.radius;
        if (radius != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(radius, writer);
        }
        ParticleSystemShapeMultiModeValue radiusMode = obj.radiusMode;
        if (radiusMode != ParticleSystemShapeMultiModeValue.Random)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)radiusMode, writer);
        }
        float radiusSpread = obj.radiusSpread;
        if (radiusSpread != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(radiusSpread, writer);
        }
        // A null curve surrogate writes nothing. Otherwise it becomes a length-delimited
        // sub-message whose body comes from the Write overload for the curve surrogate type.
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve radiusSpeed = obj.radiusSpeed;
        if (radiusSpeed != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must go back to the matching EndSubItem after the nested
            // Write, so the writer can fill in the nested message's length once its body is known.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(radiusSpeed, writer);
            Write(radiusSpeed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        float radiusSpeedMultiplier = obj.radiusSpeedMultiplier;
        if (radiusSpeedMultiplier != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(radiusSpeedMultiplier, writer);
        }
        float radiusThickness = obj.radiusThickness;
        if (radiusThickness != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(radiusThickness, writer);
        }
        float angle = obj.angle;
        if (angle != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(angle, writer);
        }
        float length = obj.length;
        if (length != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(length, writer);
        }
        // Vector members (boxThickness, position, rotation, scale) follow the same pattern through
        // the Write overload for PersistentVector3. A null vector writes nothing, but a non-null
        // one is always wrapped as a sub-message, even if all its components are zero.
        Battlehub.RTSL.PersistentVector3 boxThickness = obj.boxThickness;
        if (boxThickness != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(boxThickness, writer);
            Write(boxThickness, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ParticleSystemMeshShapeType meshShapeType = obj.meshShapeType;
        if (meshShapeType != ParticleSystemMeshShapeType.Vertex)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)meshShapeType, writer);
        }
        // Long members (mesh, the three renderers, sprite and texture) are written as 64-bit
        // varints and dropped when zero, so zero is what a reader gets back for an absent one.
        long mesh = obj.mesh;
        if (mesh != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(272, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(mesh, writer);
        }
        long meshRenderer = obj.meshRenderer;
        if (meshRenderer != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(273, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(meshRenderer, writer);
        }
        long skinnedMeshRenderer = obj.skinnedMeshRenderer;
        if (skinnedMeshRenderer != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(274, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(skinnedMeshRenderer, writer);
        }
        long sprite = obj.sprite;
        if (sprite != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(275, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(sprite, writer);
        }
        long spriteRenderer = obj.spriteRenderer;
        if (spriteRenderer != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(276, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(spriteRenderer, writer);
        }
        bool useMeshMaterialIndex = obj.useMeshMaterialIndex;
        if (useMeshMaterialIndex)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(277, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(useMeshMaterialIndex, writer);
        }
        // meshMaterialIndex is written independently of useMeshMaterialIndex, so a nonzero index
        // is kept even while that flag is false.
        int meshMaterialIndex = obj.meshMaterialIndex;
        if (meshMaterialIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(278, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(meshMaterialIndex, writer);
        }
        bool useMeshColors = obj.useMeshColors;
        if (useMeshColors)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(279, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(useMeshColors, writer);
        }
        float normalOffset = obj.normalOffset;
        if (normalOffset != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(280, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(normalOffset, writer);
        }
        float arc = obj.arc;
        if (arc != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(281, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(arc, writer);
        }
        ParticleSystemShapeMultiModeValue arcMode = obj.arcMode;
        if (arcMode != ParticleSystemShapeMultiModeValue.Random)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(282, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)arcMode, writer);
        }
        float arcSpread = obj.arcSpread;
        if (arcSpread != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(283, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(arcSpread, writer);
        }
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve arcSpeed = obj.arcSpeed;
        if (arcSpeed != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(284, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arcSpeed, writer);
            Write(arcSpeed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        float arcSpeedMultiplier = obj.arcSpeedMultiplier;
        if (arcSpeedMultiplier != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(285, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(arcSpeedMultiplier, writer);
        }
        float donutRadius = obj.donutRadius;
        if (donutRadius != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(286, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(donutRadius, writer);
        }
        // position, rotation and scale are nested independently of one another; a null one does
        // not stop the others from being written.
        Battlehub.RTSL.PersistentVector3 position = obj.position;
        if (position != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(287, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(position, writer);
            Write(position, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Battlehub.RTSL.PersistentVector3 rotation = obj.rotation;
        if (rotation != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(288, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rotation, writer);
            Write(rotation, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Battlehub.RTSL.PersistentVector3 scale = obj.scale;
        if (scale != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(289, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(scale, writer);
            Write(scale, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        long texture = obj.texture;
        if (texture != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(290, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(texture, writer);
        }
        ParticleSystemShapeTextureChannel textureClipChannel = obj.textureClipChannel;
        if (textureClipChannel != ParticleSystemShapeTextureChannel.Red)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(291, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)textureClipChannel, writer);
        }
        float textureClipThreshold = obj.textureClipThreshold;
        if (textureClipThreshold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(292, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(textureClipThreshold, writer);
        }
        bool textureColorAffectsParticles = obj.textureColorAffectsParticles;
        if (textureColorAffectsParticles)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(293, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(textureColorAffectsParticles, writer);
        }
        bool textureAlphaAffectsParticles = obj.textureAlphaAffectsParticles;
        if (textureAlphaAffectsParticles)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(294, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(textureAlphaAffectsParticles, writer);
        }
        bool textureBilinearFiltering = obj.textureBilinearFiltering;
        if (textureBilinearFiltering)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(295, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(textureBilinearFiltering, writer);
        }
        // Integers are written as varints. A negative value passes the != 0 test and takes ten
        // bytes, because WriteInt32 sign-extends it to 64 bits.
        int textureUVChannel = obj.textureUVChannel;
        if (textureUVChannel != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(296, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(textureUVChannel, writer);
        }
        // Numbering jumps from 296 to 300 for the mesh-spawn members, so the reader must use these
        // exact numbers rather than a continuous sequence.
        ParticleSystemShapeMultiModeValue meshSpawnMode = obj.meshSpawnMode;
        if (meshSpawnMode != ParticleSystemShapeMultiModeValue.Random)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(300, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32((int)meshSpawnMode, writer);
        }
        float meshSpawnSpread = obj.meshSpawnSpread;
        if (meshSpawnSpread != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(301, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(meshSpawnSpread, writer);
        }
        UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve meshSpawnSpeed = obj.meshSpawnSpeed;
        if (meshSpawnSpeed != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(302, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(meshSpawnSpeed, writer);
            Write(meshSpawnSpeed, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // This is the last member written. After a round trip, a multiplier of 0 cannot be told
        // apart from an absent field.
        float meshSpawnSpeedMultiplier = obj.meshSpawnSpeedMultiplier;
        if (meshSpawnSpeedMultiplier != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(303, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(meshSpawnSpeedMultiplier, writer);
        }
    }
}
