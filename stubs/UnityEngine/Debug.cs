// Stands in for the Unity engine, which is not on these machines: Debug and Application.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// The engine's log; here messages go to standard error.
    /// </summary>
    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// The running application.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// The project's Assets folder: Assets under the current directory, with forward slashes.
        /// </summary>
        public static string dataPath
        {
            get { return Path.Combine(Directory.GetCurrentDirectory(), "Assets").Replace('\\', '/'); }
        }
    }
}
