// Stand-in for the standalone file browser plugin's SFB.StandaloneFileBrowser: declaration only.
namespace SFB
{
    public static class StandaloneFileBrowser
    {
    }
}
