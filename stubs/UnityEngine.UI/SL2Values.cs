// Stand-in for the engine's UI value types and nested enums that the saved-object surrogates use, written from what the surrogates mirror.
namespace UnityEngine.UI
{
    public partial class AnimationTriggers
    {
        public string disabledTrigger;
        public string highlightedTrigger;
        public string normalTrigger;
        public string pressedTrigger;
    }

    public partial struct ColorBlock
    {
        public float colorMultiplier;
        public Color disabledColor;
        public float fadeDuration;
        public Color highlightedColor;
        public Color normalColor;
        public Color pressedColor;
    }

    public partial struct Navigation
    {
        public Navigation.Mode mode;
        /// <summary>
        /// Held as a long here, unlike Unity, whose selectOnDown and the other three select-on
        /// fields hold Selectable references.
        /// </summary>
        public long selectOnDown;
        public long selectOnLeft;
        public long selectOnRight;
        public long selectOnUp;

        public enum Mode
        {
        }
    }

    public partial struct SpriteState
    {
        public long disabledSprite;
        public long highlightedSprite;
        public long pressedSprite;
    }

    public partial class GraphicRaycaster
    {
        public enum BlockingObjects
        {
        }
    }

    public partial class Image
    {
        public enum FillMethod
        {
            Horizontal
        }

        public enum Type
        {
            Simple
        }
    }

    public partial class Selectable
    {
        public enum Transition
        {
        }
    }
}
