// Stand-in for the engine's enums that the saved-object surrogates hold, written from what the surrogates mirror.
namespace UnityEngine
{
    public enum AdditionalCanvasShaderChannels
    {
    }

    public enum AnimatorCullingMode
    {
        AlwaysAnimate
    }

    public enum AnimatorUpdateMode
    {
        Normal
    }

    public enum CameraClearFlags
    {
    }

    public enum CameraType
    {
    }

    public enum CollisionDetectionMode
    {
    }

    public enum DepthTextureMode
    {
    }

    public enum FontStyle
    {
    }

    public enum GradientMode
    {
        Blend
    }

    public enum HorizontalWrapMode
    {
    }

    public enum LightRenderMode
    {
        Auto
    }

    public enum LightShadowCasterMode
    {
        Default
    }

    public enum LightShadows
    {
        None
    }

    /// <summary>
    /// Only Spot is declared; Unity's LightType also has Directional, Point and further kinds,
    /// which have no name here.
    /// </summary>
    public enum LightType
    {
        Spot
    }

    public enum MeshColliderCookingOptions
    {
    }

    public enum MotionVectorGenerationMode
    {
    }

    public enum ParticleSystemAnimationMode
    {
    }

    public enum ParticleSystemAnimationTimeMode
    {
    }

    public enum ParticleSystemAnimationType
    {
    }

    public enum ParticleSystemCollisionMode
    {
    }

    public enum ParticleSystemCollisionQuality
    {
    }

    public enum ParticleSystemCollisionType
    {
    }

    public enum ParticleSystemCullingMode
    {
        Automatic
    }

    public enum ParticleSystemCurveMode
    {
        Constant
    }

    public enum ParticleSystemCustomDataMode
    {
    }

    public enum ParticleSystemEmitterVelocityMode
    {
        Transform
    }

    public enum ParticleSystemForceFieldShape
    {
    }

    public enum ParticleSystemGameObjectFilter
    {
    }

    public enum ParticleSystemGradientMode
    {
    }

    public enum ParticleSystemInheritVelocityMode
    {
        Initial
    }

    public enum ParticleSystemMeshShapeType
    {
        Vertex
    }

    public enum ParticleSystemNoiseQuality
    {
    }

    public enum ParticleSystemOverlapAction
    {
    }

    public enum ParticleSystemRenderMode
    {
    }

    public enum ParticleSystemRenderSpace
    {
    }

    public enum ParticleSystemRingBufferMode
    {
        Disabled
    }

    public enum ParticleSystemScalingMode
    {
        Hierarchy
    }

    public enum ParticleSystemShapeMultiModeValue
    {
        Random
    }

    public enum ParticleSystemShapeTextureChannel
    {
        Red
    }

    public enum ParticleSystemShapeType
    {
        Sphere
    }

    public enum ParticleSystemSimulationSpace
    {
        Local
    }

    public enum ParticleSystemSortMode
    {
    }

    public enum ParticleSystemStopAction
    {
        None
    }

    public enum ParticleSystemSubEmitterProperties
    {
    }

    public enum ParticleSystemSubEmitterType
    {
    }

    public enum ParticleSystemTrailMode
    {
    }

    public enum ParticleSystemTrailTextureMode
    {
    }

    public enum PhysicMaterialCombine
    {
    }

    public enum RenderingPath
    {
    }

    public enum RenderMode
    {
    }

    /// <summary>
    /// No members here, while Unity's RigidbodyConstraints is a set of flags such as
    /// FreezePositionX and FreezeAll.
    /// </summary>
    public enum RigidbodyConstraints
    {
    }

    public enum RigidbodyInterpolation
    {
    }

    public enum SkinQuality
    {
    }

    public enum SpriteDrawMode
    {
    }

    public enum SpriteMaskInteraction
    {
    }

    public enum SpriteSortPoint
    {
    }

    public enum SpriteTileMode
    {
    }

    public enum StereoTargetEyeMask
    {
    }

    public enum TextAnchor
    {
    }

    public enum TransparencySortMode
    {
    }

    public enum VerticalWrapMode
    {
    }

    public enum WeightedMode
    {
        None
    }

    public enum WrapMode
    {
        Default
    }
}
