// Stand-in for the engine's UnityEngine.UI components whose nested delegates the delegate glue names:
// InputField.OnValidateInput and LoopScrollRect.ProvideDataDelegate.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }

    public class LoopScrollRect : MonoBehaviour
    {
        public delegate void ProvideDataDelegate(Transform transform, int idx);
    }
}
