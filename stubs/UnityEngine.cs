// Stand-in for the Unity engine: only the members FrameworkBase calls.
namespace UnityEngine
{
    public class Object
    {
    }

    public static class Debug
    {
        public static void Log(object message, Object context = null)
        {
            Write("Log", message, context);
        }

        public static void LogWarning(object message, Object context = null)
        {
            Write("Warning", message, context);
        }

        public static void LogError(object message, Object context = null)
        {
            Write("Error", message, context);
        }

        static void Write(string kind, object message, Object context)
        {
            string contextString = context == null ? "" : " [" + context + "]";
            // Prints to standard output with a kind prefix, while Unity logs to its Console
            // window.
            System.Console.WriteLine(kind + contextString + ": " + message);
        }
    }
}
