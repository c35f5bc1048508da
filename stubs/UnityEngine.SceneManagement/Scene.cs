// Stand-in for the engine's SceneManagement.Scene, written from what the surrogates mirror.
namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
    }
}
