using System;
using System.IO;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// Log files of the searches, deletes and moves, in the "log" folder beside the program
    /// </summary>
    static class LogFile
    {
        static string LogFolder
        {
            get { return Path.Combine(Application.StartupPath, "log"); }
        }

        public static void StartSearch()
        {
            Start("search");
        }

        /// <summary>
        /// label is "delete" or "move"
        /// </summary>
        public static void StartDeleteOrMove(string label)
        {
            Start(label);
        }

        public static void Stop()
        {
            Win32Tool.StopLog();
        }

        /// <summary>
        /// Removes the log files
        /// </summary>
        public static void DeleteLog()
        {
            Stop();
            if (Directory.Exists(LogFolder)) { Directory.Delete(LogFolder, true); }
        }

        static void Start(string kind)
        {
            Directory.CreateDirectory(LogFolder);
            Win32Tool.StartLog(Path.Combine(LogFolder, kind + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"));
        }
    }
}
