// Stand-in for UnityEngine.Debug (Unity engine): messages go to Host.Logs, and to the console when
// Host.EchoLogs is set.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        static void Write(LogType type, object message)
        {
            var entry = new LogEntry { Type = type, Message = message == null ? "Null" : message.ToString() };
            Host.Logs.Add(entry);
            if (Host.EchoLogs) Console.WriteLine(entry);
        }

        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// Every context argument in this class is dropped; Unity uses it to select that object
        /// when its console entry is clicked.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception); }
        public static void LogFormat(Object context, string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
}
