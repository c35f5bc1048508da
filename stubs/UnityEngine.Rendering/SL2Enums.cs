// Stand-in for the engine's rendering enums that the saved-object surrogates hold, written from what the surrogates mirror.
namespace UnityEngine.Rendering
{
    public enum IndexFormat
    {
    }

    public enum LightProbeUsage
    {
    }

    public enum LightShadowResolution
    {
        Low
    }

    public enum OpaqueSortMode
    {
    }

    public enum ReflectionProbeUsage
    {
    }

    public enum ShadowCastingMode
    {
    }

    public enum UVChannelFlags
    {
    }
}
