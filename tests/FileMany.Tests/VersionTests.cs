using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Version.Check through the proxy settings against the update server's stand-in (stubs/updateserver)
    /// </summary>
    public class VersionTests
    {
        static void Serve(string folder, string name, string version)
        {
            string entry = "<name>" + name + "</name><version>" + version + "</version><zip>new.zip</zip>";
            string text = "<FileMany><file>" + entry + "</file><file64>" + entry + "</file64></FileMany>";
            File.WriteAllText(Path.Combine(folder, "FileMany.xml"), text);
            File.WriteAllText(Path.Combine(folder, "FileMany4x.xml"), text);
        }

        static string Source([CallerFilePath] string path = "")
        {
            return path;
        }

        [Fact]
        public void CheckFindsANewerServedVersionAndIsQuietWithoutTheServer()
        {
            string dir = App.NewFolder();
            string xml = Path.Combine(dir, "updates.example", "soft", "FileMany");
            Directory.CreateDirectory(xml);
            string script = Path.Combine(Path.GetDirectoryName(Source()), "..", "..", "stubs", "updateserver", "updateserver.py");
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + dir + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Settings s = Settings.Default;
            bool use = s.ProxyUse;
            string proxy = s.ProxyServer;
            decimal port = s.ProxyPort;
            try
            {
                s.ProxyUse = true;
                s.ProxyServer = "127.0.0.1";
                s.ProxyPort = int.Parse(server.StandardOutput.ReadLine().Split(' ')[1]);
                // Check appends the served name to the program folder; the test host's folder has no '/' at its end.
                string appBase = AppDomain.CurrentDomain.BaseDirectory;
                string name = Path.Combine(appBase, "FileMany.exe").Substring(appBase.Length);
                string installed = FileVersionInfo.GetVersionInfo(appBase + name).FileVersion;
                Version version = new Version();

                Serve(xml, name, "9.0.0.0");
                Assert.True(version.Check());
                Assert.Equal("9.0.0.0", version.VersionNumber);
                Assert.Equal("new.zip", version.ZipFileName);

                Serve(xml, name, installed);
                Assert.False(version.Check());
                // Versions compare part by part: the DotNetZip 1.16.0 beside the program is newer than 1.9.0.
                Serve(xml, name.Replace("FileMany.exe", "DotNetZip.dll"), "1.9.0");
                Assert.False(version.Check());

                Serve(xml, "NotInstalled.exe", installed);
                Assert.True(version.Check());

                server.Kill();
                server.WaitForExit();
                Assert.False(version.Check());
            }
            finally
            {
                if (!server.HasExited) { server.Kill(); }
                s.ProxyUse = use;
                s.ProxyServer = proxy;
                s.ProxyPort = port;
            }
        }
    }
}
