// Stand-in for the Unity engine (UnityEngine.Debug): log lines go to standard output and are kept
// in Lines, so the start and the tests can read what was reported.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        public static readonly List<string> Lines = new List<string>();

        public static void Log(object message)
        {
            Write(message == null ? "Null" : message.ToString());
        }

        public static void LogError(object message)
        {
            Write("Error: " + message);
        }

        static void Write(string line)
        {
            lock (Lines)
            {
                Lines.Add(line);
            }
            System.Console.WriteLine(line);
        }
    }
}
