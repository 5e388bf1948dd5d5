using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// The search folder list, and shadow drives: their record and a search over them
    /// </summary>
    public class FolderTests
    {
        static string Project()
        {
            IniFile.project.ResetProject();
            IniFile.project.SearchSize = true;
            App.Call("ChangeHashAlgo");
            return App.NewFolder();
        }

        [Fact]
        public void AddFolderFoldsTheFoldersBelowItAndItsParentsShowGrey()
        {
            string dir = Project();
            IniFile.project.Folders.Clear();
            App.Form.UpdateFolderDGV();
            App.Form.AddFolder(dir + "/a/b");
            App.Form.AddFolder(dir + "/ab");
            App.Form.AddFolder(dir + "/a");
            Assert.Equal(new[] { dir + "/ab", dir + "/a" }, IniFile.project.Folders.Select(f => f.Folder));
            Assert.True(App.Form.IsGrayFolder(dir));
            Assert.False(App.Form.IsGrayFolder(dir + "/a"));
        }

        [Fact]
        public void ClearingTheIgnoreListSavesIt()
        {
            string dir = Project();
            App.Form.AddFolderIgnore(dir);
            ((System.Windows.Forms.TabControl)App.Field("tabControl1")).SelectedIndex = (int)FormMain.TabIndex.Ignore;
            App.Call("すべて削除ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Empty(IniFile.project.FoldersIgnore);
        }

        [Fact]
        public void FilerSortsTheSizeColumnBySize()
        {
            string dir = Project();
            App.Write(dir, "sub/x.txt", "");
            App.Write(dir, "nine.txt", new string('9', 9 * 1024));
            App.Write(dir, "ten.txt", new string('1', 10 * 1024));
            FMFiler filer = new FMFiler();
            filer.CreateControl();
            filer.Columns.AddRange(new[] { new ColumnHeader(), new ColumnHeader(), new ColumnHeader(), new ColumnHeader() });
            filer.UpdateList(dir);
            typeof(FMFiler).GetMethod("FMFiler_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filer, new object[] { null, new ColumnClickEventArgs(3) });
            Assert.Equal(new[] { "ten.txt", "nine.txt", "sub" }, filer.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void NestedSearchFoldersAreSearchedOnce()
        {
            string dir = Project();
            App.Write(dir, "sub/x.txt", "only one");
            Assert.Equal("", App.Search("hash", dir, "", "sub"));
        }

        [Fact]
        public void ShadowDriveRecordsEachFileWithTheProjectsHash()
        {
            string dir = Project();
            IniFile.project.SearchHashAlg = 32772;
            App.Call("ChangeHashAlgo");
            App.Write(dir, "pics/sub/b.txt", "bbbb");
            string file = Path.Combine(dir, "pics.fms");
            Win32Tool.CreateShadowDrive(Path.Combine(dir, "pics"), file);

            string[] lines = File.ReadAllLines(file);
            string path = Path.Combine(dir, "pics/sub/b.txt");
            string sha1 = string.Concat(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes("bbbb")).Select(b => b.ToString("x2")));
            long mtime = new DateTimeOffset(File.GetLastWriteTimeUtc(path)).ToUnixTimeSeconds();
            Assert.Equal("FileMany shadow drive\t" + dir + "/pics", lines[0]);
            Assert.Matches("^sub/b.txt\t4\t[0-9]+\t" + mtime + "\t" + sha1 + "$", lines[1]);
        }

        [Theory]
        [InlineData("hash")]
        [InlineData("bin_hash")]
        public void ShadowDriveFolderFindsItsCopiesOnDiskAndItsRowsAreNotDeleted(string type)
        {
            string dir = Project();
            App.Write(dir, "pics/a.txt", "aaaa");
            App.Write(dir, "pics/sub/b.txt", "bbbb");
            App.Write(dir, "pics/sub/c.txt", "cccc");
            Win32Tool.CreateShadowDrive(Path.Combine(dir, "pics"), Path.Combine(dir, "pics.fms"));
            Directory.Delete(Path.Combine(dir, "pics"), true);
            App.Write(dir, "copy/a.txt", "aaaa");
            App.Write(dir, "copy/b.txt", "bbbb");

            Assert.Equal("1:copy/b.txt\n1:pics.fms/sub/b.txt\n", App.Search(type, dir, "pics.fms/sub", "copy"));
            Win32Tool.SelectAll();
            Assert.Equal(1, Win32Tool.DeleteAll(false, true, false, 0, false, "", false));
            Assert.False(File.Exists(Path.Combine(dir, "copy/b.txt")));
        }
    }
}
