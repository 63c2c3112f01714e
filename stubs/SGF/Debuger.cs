// Stand-in for the SGF logging library's SGF.Debuger (as this project calls it), printing through UnityEngine.Debug.
namespace SGF
{
    public static class Debuger
    {
        /// <summary>
        /// Off stops Log and LogWarning; errors are always printed.
        /// </summary>
        public static bool EnableLog = true;

        /// <summary>
        /// Kept so callers can set it; the log is not saved to a file here.
        /// </summary>
        public static bool EnableSave = false;

        public static void LogError(object message)
        {
            UnityEngine.Debug.LogError(message);
        }

        public static void LogError(string tag, string message)
        {
            UnityEngine.Debug.LogError(tag + "::" + message);
        }

        public static void LogError(string tag, string format, params object[] args)
        {
            UnityEngine.Debug.LogError(tag + "::" + string.Format(format, args));
        }
    }
}
