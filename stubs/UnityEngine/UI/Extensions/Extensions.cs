// Stand-in for the namespace of the Unity UI Extensions package (UnityEngine.UI.Extensions), which
// IAPHelper.cs, PlatformUtilsSharp.cs and PushMessageManager.cs import without using a type of it.
namespace UnityEngine.UI.Extensions
{
    static class NamespaceAnchor
    {
    }
}
