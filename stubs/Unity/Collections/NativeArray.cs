// Stand-in for Unity.Collections.NativeArray<T>, the engine's native buffer (named by the delegate
// glue in the contact-modification event).
namespace Unity.Collections
{
    public struct NativeArray<T> where T : struct
    {
    }
}
