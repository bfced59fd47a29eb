// Stand-in for Unity.Burst: [BurstCompile] asks the engine's Burst compiler for native code; here the
// job runs as written.
using System;

namespace Unity.Burst
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class BurstCompileAttribute : Attribute
    {
    }
}
