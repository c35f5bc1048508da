/*
 * Surrogate classes hold the fields of four engine UI types in plain public fields: animation
 * trigger names, a color block, navigation settings and a sprite state. Each class has an explicit
 * cast in each direction that copies every listed field one to one. A null surrogate casts to null
 * for AnimationTriggers, which is a class. For the three struct types it casts to the type's
 * default value. The casts from the struct types have no null check, because a struct value is
 * never null.
 */
using Battlehub.RTSL;

namespace UnityEngine.UI.Battlehub.SL2
{
    public class PersistentAnimationTriggers
    {
        public string disabledTrigger;
        public string highlightedTrigger;
        public string normalTrigger;
        public string pressedTrigger;

        /// <summary>
        /// Returns a new AnimationTriggers on each call, so two casts of one surrogate give two
        /// separate objects that share the same trigger strings.
        /// </summary>
        public static explicit operator AnimationTriggers(PersistentAnimationTriggers surrogate)
        {
            if (surrogate == null)
            {
                return null;
            }
            AnimationTriggers obj = new AnimationTriggers();
            obj.disabledTrigger = surrogate.disabledTrigger;
            obj.highlightedTrigger = surrogate.highlightedTrigger;
            obj.normalTrigger = surrogate.normalTrigger;
            obj.pressedTrigger = surrogate.pressedTrigger;
            return obj;
        }

        public static explicit operator PersistentAnimationTriggers(AnimationTriggers obj)
        {
            if (obj == null)
            {
                return null;
            }
            PersistentAnimationTriggers surrogate = new PersistentAnimationTriggers();
            surrogate.disabledTrigger = obj.disabledTrigger;
            surrogate.highlightedTrigger = obj.highlightedTrigger;
            surrogate.normalTrigger = obj.normalTrigger;
            surrogate.pressedTrigger = obj.pressedTrigger;
            return surrogate;
        }
    }

    /// <summary>
    /// colorMultiplier and fadeDuration are copied as raw floats with no range check, and the four
    /// state colors go through PersistentColor's own explicit casts.
    /// </summary>
    public class PersistentColorBlock
    {
        public float colorMultiplier;
        public PersistentColor disabledColor;
        public float fadeDuration;
        public PersistentColor highlightedColor;
        public PersistentColor normalColor;
        public PersistentColor pressedColor;

        public static explicit operator ColorBlock(PersistentColorBlock surrogate)
        {
            if (surrogate == null)
            {
                // With a null surrogate every field takes its zero value: colorMultiplier and
                // fadeDuration are 0, and each color is (0, 0, 0, 0).
                return default(ColorBlock);
            }
            ColorBlock obj = new ColorBlock();
            obj.colorMultiplier = surrogate.colorMultiplier;
            obj.disabledColor = (Color)surrogate.disabledColor;
            obj.fadeDuration = surrogate.fadeDuration;
            obj.highlightedColor = (Color)surrogate.highlightedColor;
            obj.normalColor = (Color)surrogate.normalColor;
            obj.pressedColor = (Color)surrogate.pressedColor;
            return obj;
        }

        /// <summary>
        /// Builds a new surrogate on each call, converting each of the four state colors separately
        /// through PersistentColor's cast.
        /// </summary>
        public static explicit operator PersistentColorBlock(ColorBlock obj)
        {
            PersistentColorBlock surrogate = new PersistentColorBlock();
            surrogate.colorMultiplier = obj.colorMultiplier;
            surrogate.disabledColor = (PersistentColor)obj.disabledColor;
            surrogate.fadeDuration = obj.fadeDuration;
            surrogate.highlightedColor = (PersistentColor)obj.highlightedColor;
            surrogate.normalColor = (PersistentColor)obj.normalColor;
            surrogate.pressedColor = (PersistentColor)obj.pressedColor;
            return surrogate;
        }
    }

    public class PersistentNavigation
    {
        /// <summary>
        /// The mode is stored as the enum value itself, and the four neighbour targets are held as
        /// long values and copied straight across in both directions.
        /// </summary>
        public Navigation.Mode mode;
        public long selectOnDown;
        public long selectOnLeft;
        public long selectOnRight;
        public long selectOnUp;

        public static explicit operator Navigation(PersistentNavigation surrogate)
        {
            if (surrogate == null)
            {
                // default(Navigation) leaves every field at its zero value, so mode becomes the
                // enum's zero member.
                return default(Navigation);
            }
            Navigation obj = new Navigation();
            obj.mode = surrogate.mode;
            obj.selectOnDown = surrogate.selectOnDown;
            obj.selectOnLeft = surrogate.selectOnLeft;
            obj.selectOnRight = surrogate.selectOnRight;
            obj.selectOnUp = surrogate.selectOnUp;
            return obj;
        }

        public static explicit operator PersistentNavigation(Navigation obj)
        {
            PersistentNavigation surrogate = new PersistentNavigation();
            surrogate.mode = obj.mode;
            surrogate.selectOnDown = obj.selectOnDown;
            surrogate.selectOnLeft = obj.selectOnLeft;
            surrogate.selectOnRight = obj.selectOnRight;
            surrogate.selectOnUp = obj.selectOnUp;
            return surrogate;
        }
    }

    /// <summary>
    /// Carries only these three sprite fields, so after the cast back any other field of
    /// SpriteState keeps the value new SpriteState() gives it.
    /// </summary>
    public class PersistentSpriteState
    {
        public long disabledSprite;
        public long highlightedSprite;
        public long pressedSprite;

        public static explicit operator SpriteState(PersistentSpriteState surrogate)
        {
            if (surrogate == null)
            {
                return default(SpriteState);
            }
            SpriteState obj = new SpriteState();
            obj.disabledSprite = surrogate.disabledSprite;
            obj.highlightedSprite = surrogate.highlightedSprite;
            obj.pressedSprite = surrogate.pressedSprite;
            return obj;
        }

        public static explicit operator PersistentSpriteState(SpriteState obj)
        {
            PersistentSpriteState surrogate = new PersistentSpriteState();
            surrogate.disabledSprite = obj.disabledSprite;
            surrogate.highlightedSprite = obj.highlightedSprite;
            surrogate.pressedSprite = obj.pressedSprite;
            return surrogate;
        }
    }
}
