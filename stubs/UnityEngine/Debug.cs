// Stand-in for the engine's UnityEngine.Debug: writes to the console (unityLogger, the engine's
// default logger, writes there too); and StackTraceUtility.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static ILogger unityLogger { get; } = new Logger(new ConsoleLogHandler());

        sealed class ConsoleLogHandler : ILogHandler
        {
            public void LogFormat(LogType logType, Object context, string format, params object[] args)
            {
                Console.WriteLine(string.Format(format, args));
            }

            public void LogException(Exception exception, Object context)
            {
                Console.Error.WriteLine(exception);
            }
        }

        /// <summary>
        /// These write straight to the console and skip unityLogger, so its filterLogType and
        /// logEnabled never silence them, unlike Unity, which routes them through unityLogger.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    public static class StackTraceUtility
    {
        public static string ExtractStackTrace()
        {
            return Environment.StackTrace;
        }
    }
}
