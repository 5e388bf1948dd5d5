using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// The command line's switches: the unattended run in its own process, and a project name that does not exist
    /// </summary>
    public class CommandLineTests
    {
        [Fact]
        public void UnattendedRunSearchesSavesDeletesAndExits()
        {
            string dir = App.NewFolder();
            App.Write(dir, "p/x.txt", "same");
            App.Write(dir, "p/sub/x.txt", "same");
            App.Write(dir, "a/y.txt", "other");
            App.Write(dir, "b/y.txt", "other");
            string exe = typeof(FormMain).Assembly.Location;
            string ini = Path.Combine(Path.GetDirectoryName(exe), "FileMany.ini");
            string kept = File.Exists(ini) ? File.ReadAllText(ini) : null;
            File.WriteAllText(ini, "[通常検索]\n[cmd]\nSearchType=hash\nSearchRecycle=False\nDeleteNormal=True\nFolder=1|0|0|1|" + dir + "/p\n");
            Process p = Process.Start(new ProcessStartInfo("mono", string.Format(
                "\"{0}\" -project CMD -Folder \"{1}/a;;{1}/b\" -output {1}/out -delete -EXIT -hide", exe, dir)) { UseShellExecute = false });
            try
            {
                Assert.True(p.WaitForExit(60000));
            }
            finally
            {
                if (!p.HasExited) { p.Kill(); }
                if (kept == null) { File.Delete(ini); } else { File.WriteAllText(ini, kept); }
            }

            // Switches match in any case and the empty entry of the folder list is dropped: both groups are found.
            Assert.Equal(4, File.ReadAllLines(dir + "/out.fmo").Count(l => l.Contains(dir)));
            Assert.Single(new[] { "p/x.txt", "p/sub/x.txt" }, f => File.Exists(Path.Combine(dir, f)));
            Assert.Single(new[] { "a/y.txt", "b/y.txt" }, f => File.Exists(Path.Combine(dir, f)));
        }

        [Fact]
        public void UnknownProjectStartsTheWindowWithoutTheCommandRun()
        {
            CommandLine cl = (CommandLine)App.Field("_commandline");
            cl.Enable = true;
            cl.Project = "無い";
            cl.Exit = true;
            App.Call("BGWorkerInitialize_RunWorkerCompleted", null, null);

            Assert.False(cl.Enable);
            Assert.False(cl.Exit);
            Assert.False(((System.ComponentModel.BackgroundWorker)App.Field("BGWorkerSearch")).IsBusy);
        }
    }
}
