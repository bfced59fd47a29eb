// Stand-in for TextMesh Pro (TMPro) types that the delegate glue names: the sprite asset, the text
// info and the input field's validation delegate.
namespace TMPro
{
    public class TMP_SpriteAsset : TMP_Asset
    {
    }

    public class TMP_TextInfo
    {
    }

    public class TMP_InputField : UnityEngine.UI.Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
