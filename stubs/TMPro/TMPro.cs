// Stand-in for TextMesh Pro (TMPro) types that the delegate glue names: the sprite asset, the text
// info and the input field's validation delegate.
namespace TMPro
{
    public class TMP_SpriteAsset : UnityEngine.ScriptableObject
    {
    }

    public class TMP_TextInfo
    {
    }

    public class TMP_InputField : UnityEngine.MonoBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
