// Stands in for Unity UI (UnityEngine.UI): components that hold their values, with no layout and no drawing.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual bool raycastTarget { get; set; } = true;

        // The RectTransform of this UI object; as the engine requires one for a Graphic, it is added
        // in place of a plain Transform if the object has none.
        public RectTransform rectTransform
        {
            get
            {
                RectTransform rect = transform as RectTransform;
                return rect != null ? rect : gameObject.AddComponent<RectTransform>();
            }
        }
    }

    public class Image : Graphic
    {
        private Sprite overrideSpriteValue;

        public Sprite sprite { get; set; }

        // Shown instead of sprite while set.
        public Sprite overrideSprite
        {
            get { return overrideSpriteValue != null ? overrideSpriteValue : sprite; }
            set { overrideSpriteValue = value; }
        }

        private float fillAmountValue = 1f;

        public float fillAmount
        {
            get { return fillAmountValue; }
            set { fillAmountValue = Mathf.Clamp01(value); }
        }

        public bool preserveAspect { get; set; }
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
    }

    public class Text : Graphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class Toggle : MonoBehaviour
    {
        public bool isOn { get; set; }
    }

    public class ScrollRect : MonoBehaviour
    {
        // Held as set; with no layout there is no content to move.
        public float horizontalNormalizedPosition { get; set; }
    }

    public static class LayoutRebuilder
    {
        // There is no layout to rebuild.
        public static void MarkLayoutForRebuild(RectTransform rect)
        {
        }
    }
}
