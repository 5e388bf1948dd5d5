using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FileMany.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsTheProjectAndSavesItOnClose()
        {
            string ini = Path.Combine(Application.StartupPath, "FileMany.ini");
            File.Delete(ini);
            // The program starts with an empty engine; earlier tests leave their rows in it.
            Win32Tool.ClearAllData();
            Settings.Default.NotShowConfirmMessage = true;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);
            FormMain form = new FormMain();
            form.Show();
            for (int i = 0; i < 100 && IniFile.GetProjectList().Count == 0 | form.Controls.Count == 0; i++) { Application.DoEvents(); }
            Application.DoEvents();

            Assert.Same(form, FormMain._this);
            Assert.Equal("通常検索", IniFile.GetProjectList()[0]);
            TreeView tree = (TreeView)App.Field("treeView", form);
            Assert.Equal(Env.DESKTOP, tree.Nodes[0].Name);
            Assert.StartsWith("FileMany", form.Text);

            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Contains("[通常検索]", File.ReadAllText(ini));
        }
    }
}
