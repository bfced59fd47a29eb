// Stand-in for the engine's UnityEngine.Networking.IMultipartFormSection, a form section of a web
// request (the delegate glue names it in Predicate/Action/Comparison).
namespace UnityEngine.Networking
{
    public interface IMultipartFormSection
    {
    }
}
