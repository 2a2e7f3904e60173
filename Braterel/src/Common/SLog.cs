using System;

namespace Braterel.Common
{
    /// <summary>
    /// Static log used by every part of the library. L is for information, LW for warnings and LE
    /// for errors; the tag names the class that logs.
    /// </summary>
    public static class SLog
    {
        public static void L(object msg, string tag = null)
        {
            Write("I", msg, tag);
        }

        public static void LW(object msg, string tag = null)
        {
            Write("W", msg, tag);
        }

        public static void LE(object msg, string tag = null)
        {
            Write("E", msg, tag);
        }

        private static void Write(string level, object msg, string tag)
        {
            Console.WriteLine(level + (tag == null ? "" : " [" + tag + "]") + ": " + msg);
        }
    }
}
