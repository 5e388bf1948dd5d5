using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Ionic.Zip;

namespace FileMany
{
    /// <summary>
    /// バージョンアップ画面: downloads the new version's zip, unpacks it below the program folder and starts
    /// FileManyUpdate.exe from there; OK tells FormMain to close.
    /// </summary>
    public class FormVersionUp : Form
    {
        private const string URL = "http://updates.example/soft/FileMany/";

        Version _version;

        /// <summary>
        /// 初期化
        /// </summary>
        public FormVersionUp(Version version)
        {
            _version = version;
            Label label = new Label() { Text = string.Format(Resource.VersionUpMessage, version.VersionNumber), Location = new Point(12, 12), Size = new Size(296, 44) };
            Button buttonOK = new Button() { Text = Resource.VersionUpUpdate, Location = new Point(122, 64), Size = new Size(90, 26) };
            Button buttonCancel = new Button() { Text = Resource.Cancel, Location = new Point(218, 64), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            Controls.AddRange(new Control[] { label, buttonOK, buttonCancel });

            Text = Resource.VersionUpTitle;
            ClientSize = new Size(320, 102);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        void buttonOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                WebClient wc = new WebClient();
                // The same proxy settings as Version.Check.
                if (Settings.Default.ProxyUse)
                {
                    WebProxy proxy = Settings.Default.ProxyPort > 0 ? new WebProxy(Settings.Default.ProxyServer, (int)Settings.Default.ProxyPort) : new WebProxy(Settings.Default.ProxyServer);
                    if (!String.IsNullOrEmpty(Settings.Default.ProxyUser))
                    {
                        proxy.Credentials = new NetworkCredential(Settings.Default.ProxyUser, Settings.Default.ProxyPass);
                    }
                    wc.Proxy = proxy;
                }
                byte[] data = wc.DownloadData(new Uri(new Uri(URL), _version.ZipFileName));

                string dir = Path.Combine(Application.StartupPath, "update");
                if (Directory.Exists(dir)) { Directory.Delete(dir, true); }
                Directory.CreateDirectory(dir);
                string updater = Path.Combine(dir, "FileManyUpdate.exe");
                File.Copy(Path.Combine(Application.StartupPath, "FileManyUpdate.exe"), updater);
                using (ZipFile zip = ZipFile.Read(new MemoryStream(data)))
                {
                    zip.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
                }
                Process.Start(new ProcessStartInfo(updater, "-start") { WorkingDirectory = dir, UseShellExecute = false });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
