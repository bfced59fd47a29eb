// Stand-in for the engine's UnityEngine.Jobs and UnityEngine.Profiling namespaces, which the
// calculators import and use nothing of, so they only have to exist.
namespace UnityEngine.Jobs
{
    static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Profiling
{
    static class NamespaceMarker
    {
    }
}
