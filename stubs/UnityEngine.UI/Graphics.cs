// Stand-in for the engine's UI (UnityEngine.UI): the graphics the scripts set. Graphic and Shadow
// derive straight from MonoBehaviour; nothing is drawn, the host's `show` prints the texts.
namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; }
        public int fontSize { get; set; } = 14;
    }

    public partial class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Shadow : MonoBehaviour
    {
        public Color effectColor { get; set; }
    }

    public class Outline : Shadow
    {
    }
}
