// Stand-in for the engine's UnityEngine.AI navigation types that the Lua binder names:
// NavMeshObstacleShape (declaration only).
namespace UnityEngine.AI
{
    public enum NavMeshObstacleShape
    {
    }
}
