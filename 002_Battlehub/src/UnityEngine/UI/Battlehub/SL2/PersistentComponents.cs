/*
 * Declares surrogates for Unity UI components, each inheriting from the surrogate of its
 * component's base class, so shared settings such as color and raycastTarget are declared once.
 * Value settings are stored as nested surrogates or Unity enums. Fields pointing to other objects,
 * such as material, sprite, font and targetGraphic, are kept as long values instead of object
 * references.
 */
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;

namespace UnityEngine.UI.Battlehub.SL2
{
    public class PersistentBaseMeshEffect : PersistentUIBehaviour
    {
    }

    public class PersistentButton : PersistentSelectable
    {
        public PersistentButtonNestedButtonClickedEvent onClick;
    }

    public class PersistentButtonNestedButtonClickedEvent : PersistentUnityEvent
    {
    }

    public class PersistentGraphic : PersistentUIBehaviour
    {
        public PersistentColor color;
        public long material;
        public bool raycastTarget;
    }

    public class PersistentGraphicRaycaster : PersistentBaseRaycaster
    {
        public GraphicRaycaster.BlockingObjects blockingObjects;
        public bool ignoreReversedGraphics;
    }

    public class PersistentImage : PersistentMaskableGraphic
    {
        public float alphaHitTestMinimumThreshold;
        public float fillAmount;
        public bool fillCenter;
        public bool fillClockwise;
        public Image.FillMethod fillMethod;
        public int fillOrigin;
        public long overrideSprite;
        public bool preserveAspect;
        /// <summary>
        /// sprite and overrideSprite are kept as two separate long values, so each reference is
        /// stored independently.
        /// </summary>
        public long sprite;
        public Image.Type type;
        public bool useSpriteMesh;
    }

    public class PersistentMaskableGraphic : PersistentGraphic
    {
        public bool maskable;
        public PersistentMaskableGraphicNestedCullStateChangedEvent onCullStateChanged;
    }

    /// <summary>
    /// Derives from PersistentUnityEventBase, not from PersistentUnityEvent as the button click
    /// event does.
    /// </summary>
    public class PersistentMaskableGraphicNestedCullStateChangedEvent : PersistentUnityEventBase
    {
    }

    public class PersistentOutline : PersistentShadow
    {
    }

    public class PersistentSelectable : PersistentUIBehaviour
    {
        public PersistentAnimationTriggers animationTriggers;
        public PersistentColorBlock colors;
        public long image;
        public bool interactable;
        public PersistentNavigation navigation;
        public PersistentSpriteState spriteState;
        public long targetGraphic;
        public Selectable.Transition transition;
    }

    public class PersistentShadow : PersistentBaseMeshEffect
    {
        public PersistentColor effectColor;
        /// <summary>
        /// Because the Vector2 conversion is implicit, a Vector2 effect distance can be assigned to
        /// this field directly.
        /// </summary>
        public PersistentVector2 effectDistance;
        public bool useGraphicAlpha;
    }

    public class PersistentText : PersistentMaskableGraphic
    {
        public bool alignByGeometry;
        public TextAnchor alignment;
        public long font;
        public int fontSize;
        public FontStyle fontStyle;
        public HorizontalWrapMode horizontalOverflow;
        public float lineSpacing;
        public bool resizeTextForBestFit;
        /// <summary>
        /// The minimum and maximum sizes are stored alongside resizeTextForBestFit even when it is
        /// false.
        /// </summary>
        public int resizeTextMaxSize;
        public int resizeTextMinSize;
        public bool supportRichText;
        public string text;
        public VerticalWrapMode verticalOverflow;
    }
}
