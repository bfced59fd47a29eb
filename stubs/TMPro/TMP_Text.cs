// Stand-in for TextMesh Pro's (TMPro) text components (TMP_Text, TextMeshProUGUI, TextMeshPro), its
// asset base, input validator, link info and text utilities: declarations only.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Asset : ScriptableObject
    {
    }

    public abstract class TMP_Text : MaskableGraphic
    {
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TextMeshPro : TMP_Text
    {
    }

    public abstract class TMP_InputValidator : ScriptableObject
    {
    }

    public struct TMP_LinkInfo
    {
    }

    public static class TMP_TextUtilities
    {
    }
}
