// Stand-in for the Unity engine (not served by any registry): Debug writes to the console.

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(Format(message));
        }

        public static void Log(object message, Object context)
        {
            // The context is ignored; Unity uses it to highlight the object in the editor.
            Log(message);
        }

        public static void LogWarning(object message)
        {
            System.Console.WriteLine("Warning: " + Format(message));
        }

        public static void LogError(object message)
        {
            System.Console.WriteLine("Error: " + Format(message));
        }

        public static void LogError(object message, Object context)
        {
            LogError(message);
        }

        private static string Format(object message)
        {
            return message == null ? "Null" : message.ToString();
        }
    }
}
