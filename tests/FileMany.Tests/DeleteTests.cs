using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Deleting and moving the checked files, the lost-group check, saving and opening the results, duplicate folders
    /// </summary>
    public class DeleteTests
    {
        [DllImport("libc")]
        static extern int link(string from, string to);

        /// <summary>
        /// Writes the "path:text" files, searches them by hash and unchecks every row.
        /// </summary>
        static string Search(params string[] files)
        {
            string dir = App.NewFolder();
            foreach (string f in files) { App.Write(dir, f.Split(':')[0], f.Split(':')[1]); }
            IniFile.project.ResetProject();
            App.Search("hash", dir);
            Win32Tool.SelectNotAll();
            return dir;
        }

        static int Row(string dir, string rel)
        {
            string name = "";
            return Enumerable.Range(0, Win32Tool.TotalFile()).First(i => Win32Tool.GetItemFullName(i, ref name) && name == dir + "/" + rel);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void EachWayTakesOnlyTheCheckedUnprotectedFiles(int way)
        {
            string dir = Search("a/one.txt:same one", "b/one.txt:same one", "a/two.dat:same two", "c/two.dat:same two");
            string outside = App.NewFolder(), trash = App.NewFolder(), move = App.NewFolder();
            link(dir + "/b/one.txt", outside + "/one.txt");
            App.Write(move, "one.txt", "clash");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", trash);
            Win32Tool.SelectFolderAllStr(dir + "/b");
            Win32Tool.SelectFolderAllStr(dir + "/c");
            Win32Tool.SetDeleteWildCard("*.dat|");

            Assert.Equal(1, Win32Tool.DeleteAll(way == 0, way == 1, way >= 2, way == 3 ? 1 : 0, way == 4, move, true));

            Assert.False(Directory.Exists(dir + "/b"));
            Assert.True(File.Exists(dir + "/a/one.txt") && File.Exists(dir + "/c/two.dat"));
            Assert.Equal(2, Win32Tool.TotalFile());
            Win32Tool.PROGRESS_INFO p = default(Win32Tool.PROGRESS_INFO);
            Win32Tool.GetProgress(ref p);
            Assert.Equal("1/1", p.del + "/" + p.delTotal);
            string left = File.ReadAllText(outside + "/one.txt");
            switch (way)
            {
                case 0:
                    Assert.Equal("same one", File.ReadAllText(trash + "/Trash/files/one.txt"));
                    Assert.Contains("Path=" + dir + "/b/one.txt\n", File.ReadAllText(trash + "/Trash/info/one.txt.trashinfo"));
                    break;
                case 1: Assert.Equal("same one", left); break;
                case 2: Assert.Equal(new string('\0', 8), left); break;
                case 3: Assert.True(left != "same one" && left != new string('\0', 8)); break;
                case 4:
                    Assert.Equal("same one", File.ReadAllText(move + "/one (2).txt"));
                    Assert.Equal("clash", File.ReadAllText(move + "/one.txt"));
                    break;
            }
        }

        [Fact]
        public void EmptiedFoldersGoUpToTheSearchedFolderAndNoFurther()
        {
            string dir = App.NewFolder();
            App.Write(dir, "data/sub/one.txt", "same one");
            App.Write(dir, "data/sub/two.txt", "same one");
            IniFile.project.ResetProject();
            App.Search("hash", dir, "data");
            Win32Tool.SelectAll();

            Assert.Equal(2, Win32Tool.DeleteAll(false, true, false, 0, false, "", true));
            Assert.False(Directory.Exists(dir + "/data"));
            Assert.True(Directory.Exists(dir));
        }

        [Fact]
        public void CheckLostFindsTheFirstRowOfAGroupThatWouldGoWhole()
        {
            string dir = Search("a/one.txt:same one", "b/one.txt:same one", "a/two.dat:same two", "b/two.dat:same two");
            Win32Tool.SelectFolderAllStr(dir + "/b");
            Assert.Equal(-1, Win32Tool.CheckLost());

            Win32Tool.CheckItem(Row(dir, "a/two.dat"), true);
            Assert.Equal(Math.Min(Row(dir, "a/two.dat"), Row(dir, "b/two.dat")), Win32Tool.CheckLost());

            Win32Tool.SetDeleteWildCard("*.dat|");
            Assert.Equal(-1, Win32Tool.CheckLost());
        }

        [Theory]
        [InlineData(".fmo")]
        [InlineData(".csv")]
        [InlineData(".txt")]
        public void SavedResultsOpenAsTheSameRowsChecksAndLocks(string ext)
        {
            string dir = Search("a/one.txt:same one", "b/o\"n,e.txt:same one", "a/two.dat:same two", "b/two.dat:same two");
            int locked = Row(dir, "a/two.dat");
            Win32Tool.CheckItem(Row(dir, "b/o\"n,e.txt"), true);
            Win32Tool.LockItems(new[] { locked }, 1, true);
            Func<string> rows = () => string.Concat(Enumerable.Range(0, Win32Tool.TotalFile()).Select(i =>
            {
                string text = "";
                Win32Tool.GetItem(i, ref text);
                return text + "|" + Win32Tool.GetCheckItem(i) + "\n";
            }));
            string before = rows(), file = App.NewFolder() + "/result" + ext;
            if (ext == ".fmo") { Win32Tool.Save(file, 2); } else { Win32Tool.SaveTextOrCSV(file); }
            Win32Tool.ClearAllData();

            Assert.Equal(ext == ".fmo" ? 2 : 0, ext == ".fmo" ? Win32Tool.Load(file) : Win32Tool.LoadTextOrCSV(file));
            Assert.Equal(before, rows());
            App.Call("bgwLoad_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
            Assert.True(((System.Windows.Forms.Button)App.Field("ButtonCheckClear")).Enabled);
            Win32Tool.CheckItem(locked, true);
            Assert.False(Win32Tool.GetCheckItem(locked));
            Assert.Equal(-1, Win32Tool.Load(dir + "/a/one.txt"));
        }

        [Fact]
        public void ResultsThatCannotBeWrittenOrReadAreNotTakenAsDone()
        {
            string dir = Search("a/one.txt:same one", "b/one.txt:same one");
            DoWorkEventArgs save = new DoWorkEventArgs(dir + "/gone/result.fmo");
            App.Dismissing(() => App.Call("bgwSave_DoWork", null, save));
            App.Call("bgwSave_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(save.Result, null, false));
            Assert.False((bool)App.Field("_bSaved"));

            App.Write(dir, "bad.fmo", "no results");
            ((System.Windows.Forms.Button)App.Field("ButtonDelete")).Enabled = false;
            Exception error = Record.Exception(() => App.Call("bgwLoad_DoWork", null, new DoWorkEventArgs(dir + "/bad.fmo")));
            App.Dismissing(() => App.Call("bgwLoad_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, error?.InnerException, false)));
            Assert.False(((System.Windows.Forms.Button)App.Field("ButtonDelete")).Enabled);
            Assert.Equal(2, Win32Tool.TotalFile());
        }

        [Fact]
        public void FoldersHoldingTheSameFilesFormOneGroupWhoseFilesCheckAndClear()
        {
            string dir = Search("a/one.txt:same one", "b/one.txt:same one", "a/two.dat:same two", "b/two.dat:same two", "c/one.txt:same one");
            Win32Tool.SearchDupFolder();
            string folders = "";
            Win32Tool.GetDupFolderGroupData(0, ref folders);
            Assert.Equal(1, Win32Tool.GetDupFolderGroupSize());
            Assert.Equal(dir + "/a\n" + dir + "/b\n" + dir + "/c", folders);

            Win32Tool.SelectDupFolder(0, 1);
            Assert.Equal(2, Win32Tool.TotalChecked());
            Win32Tool.ClearDupFolder(0, 1);
            Assert.Equal(0, Win32Tool.TotalChecked());
        }
    }
}
