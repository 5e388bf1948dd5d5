using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Projects kept by IniFile, and the project dialogs' new, rename and delete
    /// </summary>
    public class ProjectTests : IDisposable
    {
        static readonly string Ini = Path.Combine(Application.StartupPath, "FileMany.ini");

        public ProjectTests()
        {
            File.Delete(Ini);
            IniFile.LoadProject();
        }

        public void Dispose()
        {
            File.Delete(Ini);
            IniFile.LoadProject();
        }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void EveryMemberAndFolderListSurvivesSaveAndLoad()
        {
            IniFile.NewProject("写真");
            IniFile.SelectProject(1);
            IniFile.ProjectIniInfo p = IniFile.project;
            foreach (FieldInfo f in typeof(IniFile.ProjectIniInfo).GetFields())
            {
                object v = f.GetValue(p);
                if (v is string) { f.SetValue(p, f.Name + "=a|b|"); }
                else if (v is int) { f.SetValue(p, (int)v + 7); }
                else if (v is long) { f.SetValue(p, (long)v + 1); }
                else if (v is bool) { f.SetValue(p, !(bool)v); }
            }
            p.Folders.Add(new IniFile.FolderInfo(true, "/tmp/x|y=z", false, true, false));
            p.Folders.Add(new IniFile.FolderInfo(false, "/tmp/b", true, false, true));
            p.FoldersIgnore.Add(new IniFile.FolderIgnoreInfo(false, "/tmp/ign"));
            p.FoldersLock.Add(new IniFile.FolderLockInfo(true, "/tmp/lock"));
            IniFile.SaveProject();

            IniFile.LoadProject();
            Assert.Equal(new[] { "通常検索", "写真" }, IniFile.GetProjectList());
            Assert.Equal(1, IniFile.GetCurrentProjectIndex());
            IniFile.ProjectIniInfo q = IniFile.project;
            Assert.NotSame(p, q);
            foreach (FieldInfo f in typeof(IniFile.ProjectIniInfo).GetFields())
            {
                if (f.FieldType.IsPrimitive || f.FieldType == typeof(string)) { Assert.Equal(f.GetValue(p), f.GetValue(q)); }
            }
            Assert.Equal(new[] { "True /tmp/x|y=z False True False", "False /tmp/b True False True" },
                q.Folders.ConvertAll(f => f.IsEnable + " " + f.Folder + " " + f.IsLock + " " + f.IsDelete + " " + f.SubFolder));
            Assert.Equal("False /tmp/ign", q.FoldersIgnore[0].IsEnable + " " + q.FoldersIgnore[0].Folder);
            Assert.Equal("True /tmp/lock", q.FoldersLock[0].IsEnable + " " + q.FoldersLock[0].Folder);

            q.ResetProject();
            Assert.Equal("hash", q.SearchType);
            Assert.Equal("写真", q.Name);
            Assert.Equal(2, q.Folders.Count);
        }

        [Fact]
        public void NewRenameAndDeleteKeepTheSelectionAndTheFirstProject()
        {
            foreach (string name in new[] { "A", "B" })
            {
                using (FormProjectNew fn = new FormProjectNew())
                {
                    ((TextBox)App.Field("textBoxName", fn)).Text = " " + name + " ";
                    Click(fn, "buttonOK_Click");
                    Assert.Equal(DialogResult.OK, fn.DialogResult);
                }
            }
            Assert.Equal(new[] { "通常検索", "A", "B" }, IniFile.GetProjectList());
            Assert.Equal("B", IniFile.project.Name);

            FormProject fp = new FormProject();
            ListBox list = (ListBox)App.Field("listBox", fp);
            list.SelectedIndex = 1;
            ((TextBox)App.Field("textBoxName", fp)).Text = "A2";
            Click(fp, "buttonRename_Click");
            Assert.Equal("A2", list.Items[1]);

            list.SelectedIndex = 0;
            Assert.False(((Button)App.Field("buttonDelete", fp)).Enabled);
            Click(fp, "buttonDelete_Click");
            Assert.Equal(3, IniFile.GetProjectList().Count);

            IniFile.DeleteProject(1);
            Assert.Equal(1, IniFile.GetCurrentProjectIndex());
            Assert.Equal("B", IniFile.project.Name);
            IniFile.DeleteProject(1);
            Assert.Equal("通常検索", IniFile.project.Name);

            IniFile.LoadProject();
            Assert.Equal(new[] { "通常検索" }, IniFile.GetProjectList());
        }
    }
}
