// Stand-in for the engine's UnityEngine.UI widgets, layout and effects (Graphic, Image, RawImage,
// Text, Selectable, Button, Toggle, Slider, Scrollbar, Dropdown, ScrollRect, the layout groups,
// CanvasScaler, Shadow/Outline, GraphicRaycaster, LayoutRebuilder) and the LoopScrollRect
// subclasses and prefab source: declarations only.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    /// <summary>
    /// These classes are declared without any of Unity's members, so code built against them can
    /// only name the types.
    /// </summary>
    public abstract class Graphic : UIBehaviour
    {
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
    }

    public class RawImage : MaskableGraphic
    {
    }

    public class Text : MaskableGraphic
    {
    }

    public class Selectable : UIBehaviour
    {
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }
    }

    public class ToggleGroup : UIBehaviour
    {
    }

    public class Slider : Selectable
    {
        /// <summary>
        /// Unity's Slider.Direction has LeftToRight, RightToLeft, BottomToTop and TopToBottom; this
        /// stub's enum is empty, so none of those values can be named.
        /// </summary>
        public enum Direction
        {
        }

        public class SliderEvent : UnityEvent<float>
        {
        }
    }

    public class Scrollbar : Selectable
    {
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
        }

        public class OptionDataList
        {
        }

        public class DropdownEvent : UnityEvent<int>
        {
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }
    }

    public abstract class LayoutGroup : UIBehaviour
    {
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }

    public class GridLayoutGroup : LayoutGroup
    {
    }

    public class LayoutElement : UIBehaviour
    {
    }

    public class LayoutRebuilder
    {
    }

    public class CanvasScaler : UIBehaviour
    {
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
    }

    public class Shadow : BaseMeshEffect
    {
    }

    public class Outline : Shadow
    {
    }

    public class GraphicRaycaster : BaseRaycaster
    {
    }

    public class LoopHorizontalScrollRect : LoopScrollRect
    {
    }

    public class LoopVerticalScrollRect : LoopScrollRect
    {
    }

    public class LoopScrollPrefabSource
    {
    }
}
