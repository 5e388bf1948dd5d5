using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FileMany;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileMany.Tests
{
    /// <summary>
    /// The main window as the program builds it, and its search run as BGWorkerSearch runs it.
    /// </summary>
    static class App
    {
        public static FormMain Form
        {
            get
            {
                if (FormMain._this == null || FormMain._this.IsDisposed)
                {
                    Settings.Default.NotShowConfirmMessage = true;
                    FormMain._this = new FormMain();
                }
                return FormMain._this;
            }
        }

        public static object Call(string method, params object[] args)
        {
            return typeof(FormMain).GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// A non-public field of the form (the main window when none is given)
        /// </summary>
        public static object Field(string name, object form = null)
        {
            form = form ?? Form;
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Searches the folder (or the given folders below it) with the current project; returns the rows as
        /// "group:path below the folder" lines.
        /// </summary>
        public static string Search(string type, string folder, params string[] folders)
        {
            if (FormMain._this != null) { FormMain._this.Dispose(); }
            FormMain._this = null;
            IniFile.project.SearchType = type;
            IniFile.project.Folders.Clear();
            foreach (string f in folders.Length > 0 ? folders : new[] { "" })
            {
                IniFile.project.Folders.Add(new IniFile.FolderInfo(true, Path.Combine(folder, f), false, false, true));
            }
            Form.UpdateFolderDGV();
            ((FileManager)Field("_fileMan"))._Initialize();
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            Call("BGWorkerSearch_DoWork", null, e);
            Assert.False(e.Cancel);
            string rows = "";
            for (int i = 0; i < Win32Tool.TotalFile(); i++)
            {
                string name = "";
                Win32Tool.GetItemFullName(i, ref name);
                rows += Win32Tool.GetGroup(i) + ":" + name.Substring(folder.Length + 1) + "\n";
            }
            return rows;
        }

        /// <summary>
        /// Makes the call, closing each message box that it shows.
        /// </summary>
        public static void Dismissing(Action call)
        {
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) { if (f != FormMain._this) { f.Close(); break; } } };
            timer.Start();
            try { call(); } finally { timer.Dispose(); }
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fm" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void Write(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }
}
