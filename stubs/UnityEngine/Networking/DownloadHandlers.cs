// Stand-in for the engine's UnityEngine.Networking.DownloadHandlerBuffer, DownloadHandlerTexture and
// UnityWebRequestTexture, which only the Lua binding names. Declarations only.
namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public sealed class DownloadHandlerTexture : DownloadHandler
    {
    }

    public static class UnityWebRequestTexture
    {
    }
}
