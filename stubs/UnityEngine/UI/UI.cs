// Stand-in for the engine's UnityEngine.UI components whose nested delegates the delegate glue names:
// InputField.OnValidateInput and LoopScrollRect.ProvideDataDelegate; InputField's event types.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        public class SubmitEvent : UnityEvent<string>
        {
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }

    public class LoopScrollRect : UIBehaviour
    {
        public delegate void ProvideDataDelegate(Transform transform, int idx);
    }
}
