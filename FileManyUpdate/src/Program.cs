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

            string path_dest = AppDomain.CurrentDomain.BaseDirectory;
            string path_source = Path.GetDirectoryName(Path.GetDirectoryName(path_dest));

            // Wait until every FileMany process exits, polling twice a second, so its files can be
            // overwritten.
            while (Process.GetProcessesByName("FileMany").Length > 0 || MonoProcessExists("FileMany.exe"))
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }


            // get all file from dest
            try
            {
                foreach (string ff in Directory.GetFiles(path_dest))
                {
                    // Skip this running helper's own executable, compared case-insensitively.
                    if (String.Compare(ff, Application.ExecutablePath, true) != 0)
                    {
                        string dest_path = path_source + "\\" + Path.GetFileName(ff);
                        File.Copy(ff, dest_path, true);
                    }
                }

                foreach (string dd in Directory.GetDirectories(path_dest))
                {
                    string dest_path = path_source + "\\" + Path.GetFileName(dd);
                    FileSystem.CopyDirectory(dd, dest_path, true);
                }
            }
            catch (Exception ex)
            {
                // The first failed copy ends all remaining copying, but the restart below still
                // runs.
                MessageBox.Show(ex.Message, "FileMany Update");
            }

            Process.Start(Path.Combine(path_source, "FileMany.exe"));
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
