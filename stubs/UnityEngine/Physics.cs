// Stand-in for the engine's physics types that the delegate glue names: PhysicsScene and the
// ModifiableContactPair of the contact-modification event.
namespace UnityEngine
{
    public struct PhysicsScene
    {
    }

    public struct ModifiableContactPair
    {
    }
}
