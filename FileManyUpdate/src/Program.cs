/*
 * Waits until FileMany is no longer running, then copies every file and subfolder beside this
 * updater over the install folder one level up, and starts FileMany again. Only runs when the
 * first argument is "-start".
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;
using System.Windows.Forms;

namespace FileManyUpdate
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length <= 0)
                return;

            if (args[0] != "-start")
                return;

            string updateFolder = AppDomain.CurrentDomain.BaseDirectory;
            string installFolder = Path.GetDirectoryName(Path.GetDirectoryName(updateFolder));

            // Polls every 500 ms, checking both Windows process names and mono command lines.
            while (Process.GetProcessesByName("FileMany").Length > 0 || MonoProcessExists("FileMany.exe"))
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }


            // copy every file and folder of the update into the install folder
            try
            {
                foreach (string file in Directory.GetFiles(updateFolder))
                {
                    // Skips the running updater's own executable, compared case-insensitively.
                    if (String.Compare(file, Application.ExecutablePath, true) != 0)
                    {
                        string targetPath = installFolder + "\\" + Path.GetFileName(file);
                        File.Copy(file, targetPath, true);
                    }
                }

                foreach (string dir in Directory.GetDirectories(updateFolder))
                {
                    string targetPath = installFolder + "\\" + Path.GetFileName(dir);
                    FileSystem.CopyDirectory(dir, targetPath, true);
                }
            }
            catch (Exception ex)
            {
                // Copy errors are only shown, so FileMany is still started afterwards.
                MessageBox.Show(ex.Message, "FileMany Update");
            }

            Process.Start(Path.Combine(installFolder, "FileMany.exe"));
        }

        /// <summary>
        /// Under mono a program runs as "mono NAME.exe", which GetProcessesByName does not name; its
        /// command line (/proc) does.
        /// </summary>
        static bool MonoProcessExists(string exe)
        {
            if (!Directory.Exists("/proc"))
                return false;
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                try
                {
                    // cmdline holds NUL-separated arguments; backslashes become slashes so
                    // Windows-style paths yield their file name. A directory whose cmdline raises
                    // an IOException is skipped.
                    if (File.ReadAllText(dir + "/cmdline").Split('\0').Any(arg => Path.GetFileName(arg.Replace('\\', '/')) == exe))
                        return true;
                }
                catch (IOException)
                {
                }
            }
            return false;
        }
    }
}
