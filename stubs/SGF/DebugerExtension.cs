// Stand-in for the SGF logging library's SGF.DebugerExtension: logging from any object, tagged with its type name.
namespace SGF
{
    public static class DebugerExtension
    {
        public static void Log(this object obj, string message)
        {
            if (Debuger.EnableLog)
            {
                UnityEngine.Debug.Log(GetLogTag(obj) + message);
            }
        }

        public static void Log(this object obj, string format, params object[] args)
        {
            Log(obj, string.Format(format, args));
        }

        public static void LogWarning(this object obj, string message)
        {
            if (Debuger.EnableLog)
            {
                UnityEngine.Debug.LogWarning(GetLogTag(obj) + message);
            }
        }

        public static void LogError(this object obj, string message)
        {
            UnityEngine.Debug.LogError(GetLogTag(obj) + message);
        }

        public static void LogError(this object obj, string format, params object[] args)
        {
            LogError(obj, string.Format(format, args));
        }

        private static string GetLogTag(object obj)
        {
            return obj == null ? "" : obj.GetType().Name + "::";
        }
    }
}
