// Stand-in for engine types that only the Lua binding names: Input, KeyCode, QualitySettings,
// RenderSettings, SystemInfo, SleepTimeout, Resolution, ThreadPriority, NetworkReachability,
// CameraClearFlags, Vector2Int, WWW and its base CustomYieldInstruction. Declarations only.
namespace UnityEngine
{
    public class Input
    {
    }

    public enum KeyCode
    {
    }

    public sealed class QualitySettings : Object
    {
    }

    public sealed class RenderSettings : Object
    {
    }

    public sealed class SystemInfo
    {
    }

    public sealed class SleepTimeout
    {
    }

    public struct Resolution
    {
    }

    public enum ThreadPriority
    {
    }

    public enum NetworkReachability
    {
    }

    public enum CameraClearFlags
    {
    }

    public struct Vector2Int
    {
    }

    public abstract class CustomYieldInstruction
    {
    }

    public class WWW : CustomYieldInstruction
    {
    }
}
