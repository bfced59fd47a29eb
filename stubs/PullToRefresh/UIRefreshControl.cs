// Stand-in for the pull-to-refresh plugin's PullToRefresh.UIRefreshControl: declaration only.
namespace PullToRefresh
{
    public class UIRefreshControl : UnityEngine.MonoBehaviour
    {
    }
}
