//Generated, do not edit
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;

public sealed partial class RTSLTypeModel : TypeModel
{
    private static void Write(PersistentParticleSystemNestedShapeModule value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(PersistentParticleSystemNestedShapeModule))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(PersistentParticleSystemNestedShapeModule), value.GetType());
        }

        bool enabled = value.enabled;
        if (enabled)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(enabled, dest);
        }

        UnityEngine.ParticleSystemShapeType shapeType = value.shapeType;
        if (shapeType != default)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)shapeType, dest);
        }

        float randomDirectionAmount = value.randomDirectionAmount;
        if (randomDirectionAmount != 0f)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(randomDirectionAmount, dest);
        }

        float sphericalDirectionAmount = value.sphericalDirectionAmount;
        if (sphericalDirectionAmount != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(sphericalDirectionAmount, dest);
        }

        float randomPositionAmount = value.randomPositionAmount;
        if (randomPositionAmount != 0f)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(randomPositionAmount, dest);
        }

        bool alignToDirection = value.alignToDirection;
        if (alignToDirection)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(alignToDirection, dest);
        }

        float radius = value.radius;
        if (radius != 0f)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radius, dest);
        }

        UnityEngine.ParticleSystemShapeMultiModeValue radiusMode = value.radiusMode;
        if (radiusMode != default)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)radiusMode, dest);
        }

        float radiusSpread = value.radiusSpread;
        if (radiusSpread != 0f)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radiusSpread, dest);
        }

        PersistentParticleSystemNestedMinMaxCurve radiusSpeed = value.radiusSpeed;
        if (radiusSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(radiusSpeed, dest);
            Write(radiusSpeed, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        float radiusSpeedMultiplier = value.radiusSpeedMultiplier;
        if (radiusSpeedMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radiusSpeedMultiplier, dest);
        }

        float radiusThickness = value.radiusThickness;
        if (radiusThickness != 0f)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(radiusThickness, dest);
        }

        float angle = value.angle;
        if (angle != 0f)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(angle, dest);
        }

        float length = value.length;
        if (length != 0f)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(length, dest);
        }

        PersistentVector3 boxThickness = value.boxThickness;
        if (boxThickness != null)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(boxThickness, dest);
            Write(boxThickness, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        UnityEngine.ParticleSystemMeshShapeType meshShapeType = value.meshShapeType;
        if (meshShapeType != default)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)meshShapeType, dest);
        }

        long mesh = value.mesh;
        if (mesh != 0L)
        {
            ProtoWriter.WriteFieldHeader(272, WireType.Variant, dest);
            ProtoWriter.WriteInt64(mesh, dest);
        }

        long meshRenderer = value.meshRenderer;
        if (meshRenderer != 0L)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Variant, dest);
            ProtoWriter.WriteInt64(meshRenderer, dest);
        }

        long skinnedMeshRenderer = value.skinnedMeshRenderer;
        if (skinnedMeshRenderer != 0L)
        {
            ProtoWriter.WriteFieldHeader(274, WireType.Variant, dest);
            ProtoWriter.WriteInt64(skinnedMeshRenderer, dest);
        }

        long sprite = value.sprite;
        if (sprite != 0L)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Variant, dest);
            ProtoWriter.WriteInt64(sprite, dest);
        }

        long spriteRenderer = value.spriteRenderer;
        if (spriteRenderer != 0L)
        {
            ProtoWriter.WriteFieldHeader(276, WireType.Variant, dest);
            ProtoWriter.WriteInt64(spriteRenderer, dest);
        }

        bool useMeshMaterialIndex = value.useMeshMaterialIndex;
        if (useMeshMaterialIndex)
        {
            ProtoWriter.WriteFieldHeader(277, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(useMeshMaterialIndex, dest);
        }

        int meshMaterialIndex = value.meshMaterialIndex;
        if (meshMaterialIndex != 0)
        {
            ProtoWriter.WriteFieldHeader(278, WireType.Variant, dest);
            ProtoWriter.WriteInt32(meshMaterialIndex, dest);
        }

        bool useMeshColors = value.useMeshColors;
        if (useMeshColors)
        {
            ProtoWriter.WriteFieldHeader(279, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(useMeshColors, dest);
        }

        float normalOffset = value.normalOffset;
        if (normalOffset != 0f)
        {
            ProtoWriter.WriteFieldHeader(280, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(normalOffset, dest);
        }

        float arc = value.arc;
        if (arc != 0f)
        {
            ProtoWriter.WriteFieldHeader(281, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(arc, dest);
        }

        UnityEngine.ParticleSystemShapeMultiModeValue arcMode = value.arcMode;
        if (arcMode != default)
        {
            ProtoWriter.WriteFieldHeader(282, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)arcMode, dest);
        }

        float arcSpread = value.arcSpread;
        if (arcSpread != 0f)
        {
            ProtoWriter.WriteFieldHeader(283, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(arcSpread, dest);
        }

        PersistentParticleSystemNestedMinMaxCurve arcSpeed = value.arcSpeed;
        if (arcSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(284, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(arcSpeed, dest);
            Write(arcSpeed, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        float arcSpeedMultiplier = value.arcSpeedMultiplier;
        if (arcSpeedMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(285, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(arcSpeedMultiplier, dest);
        }

        float donutRadius = value.donutRadius;
        if (donutRadius != 0f)
        {
            ProtoWriter.WriteFieldHeader(286, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(donutRadius, dest);
        }

        PersistentVector3 position = value.position;
        if (position != null)
        {
            ProtoWriter.WriteFieldHeader(287, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(position, dest);
            Write(position, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        PersistentVector3 rotation = value.rotation;
        if (rotation != null)
        {
            ProtoWriter.WriteFieldHeader(288, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(rotation, dest);
            Write(rotation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        PersistentVector3 scale = value.scale;
        if (scale != null)
        {
            ProtoWriter.WriteFieldHeader(289, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(scale, dest);
            Write(scale, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        long texture = value.texture;
        if (texture != 0L)
        {
            ProtoWriter.WriteFieldHeader(290, WireType.Variant, dest);
            ProtoWriter.WriteInt64(texture, dest);
        }

        UnityEngine.ParticleSystemShapeTextureChannel textureClipChannel = value.textureClipChannel;
        if (textureClipChannel != default)
        {
            ProtoWriter.WriteFieldHeader(291, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)textureClipChannel, dest);
        }

        float textureClipThreshold = value.textureClipThreshold;
        if (textureClipThreshold != 0f)
        {
            ProtoWriter.WriteFieldHeader(292, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(textureClipThreshold, dest);
        }

        bool textureColorAffectsParticles = value.textureColorAffectsParticles;
        if (textureColorAffectsParticles)
        {
            ProtoWriter.WriteFieldHeader(293, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(textureColorAffectsParticles, dest);
        }

        bool textureAlphaAffectsParticles = value.textureAlphaAffectsParticles;
        if (textureAlphaAffectsParticles)
        {
            ProtoWriter.WriteFieldHeader(294, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(textureAlphaAffectsParticles, dest);
        }

        bool textureBilinearFiltering = value.textureBilinearFiltering;
        if (textureBilinearFiltering)
        {
            ProtoWriter.WriteFieldHeader(295, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(textureBilinearFiltering, dest);
        }

        int textureUVChannel = value.textureUVChannel;
        if (textureUVChannel != 0)
        {
            ProtoWriter.WriteFieldHeader(296, WireType.Variant, dest);
            ProtoWriter.WriteInt32(textureUVChannel, dest);
        }

        UnityEngine.ParticleSystemShapeMultiModeValue meshSpawnMode = value.meshSpawnMode;
        if (meshSpawnMode != default)
        {
            ProtoWriter.WriteFieldHeader(300, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)meshSpawnMode, dest);
        }

        float meshSpawnSpread = value.meshSpawnSpread;
        if (meshSpawnSpread != 0f)
        {
            ProtoWriter.WriteFieldHeader(301, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(meshSpawnSpread, dest);
        }

        PersistentParticleSystemNestedMinMaxCurve meshSpawnSpeed = value.meshSpawnSpeed;
        if (meshSpawnSpeed != null)
        {
            ProtoWriter.WriteFieldHeader(302, WireType.String, dest);

            SubItemToken token = ProtoWriter.StartSubItem(meshSpawnSpeed, dest);
            Write(meshSpawnSpeed, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        float meshSpawnSpeedMultiplier = value.meshSpawnSpeedMultiplier;
        if (meshSpawnSpeedMultiplier != 0f)
        {
            ProtoWriter.WriteFieldHeader(303, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(meshSpawnSpeedMultiplier, dest);
        }
    }
}
