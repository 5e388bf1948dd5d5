using System;
using System.IO;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Checks, locks and excluded rows of the result list, through Win32Tool as FMListView and FormMain call it
    /// </summary>
    public class ListTests
    {
        static string _dir;

        /// <summary>
        /// Rows after the search: 0 a/one.txt, 1 b/c/one.txt, 2 b/one_longer.txt (group 1), 3 a/two.txt, 4 b/two.txt.
        /// </summary>
        static string Search(params string[] lockFolders)
        {
            _dir = App.NewFolder();
            Write("a/one.txt", "1111111111", 2021);
            Write("b/c/one.txt", "1111111111", 2022);
            Write("b/one_longer.txt", "1111111111", 2020);
            Write("a/two.txt", "22222", 2020);
            Write("b/two.txt", "22222", 2021);
            IniFile.project.ResetProject();
            IniFile.project.FoldersIgnore.Clear();
            IniFile.project.FoldersLock.Clear();
            IniFile.project.SearchSizeZero = false;
            IniFile.project.SearchSize = true;
            foreach (string f in lockFolders)
            {
                IniFile.project.FoldersLock.Add(new IniFile.FolderLockInfo(true, _dir + f));
            }
            App.Search("hash", _dir);
            IniFile.project.FoldersLock.Clear();
            Assert.Equal(5, Win32Tool.TotalFile());
            return _dir;
        }

        static void Write(string name, string text, int year)
        {
            App.Write(_dir, name, text);
            File.SetLastWriteTime(Path.Combine(_dir, name), new DateTime(year, 1, 1));
        }

        /// <summary>
        /// The rows' checks as "10110".
        /// </summary>
        static string Checks()
        {
            string s = "";
            for (int i = 0; i < Win32Tool.TotalFile(); i++)
            {
                s += Win32Tool.GetCheckItem(i) ? "1" : "0";
            }
            return s;
        }

        static string Names()
        {
            string s = "";
            for (int i = 0; i < Win32Tool.TotalFile(); i++)
            {
                string name = "";
                Win32Tool.GetItemFullName(i, ref name);
                s += Win32Tool.GetGroup(i) + ":" + name.Substring(_dir.Length + 1) + " ";
            }
            return s.TrimEnd();
        }

        [Fact]
        public void AutoSelectKeepsOneFileOfEachGroup()
        {
            Search();
            Assert.Equal("01101", Checks());
            Win32Tool.SelectHoldUpdateOld();
            Assert.Equal("11001", Checks());
            Win32Tool.SelectNotAll();
            Win32Tool.SelectGroupHoldUpdateNew(3);
            Assert.Equal("00010", Checks());
        }

        [Fact]
        public void InitialSelectChecksDeleteFoldersAndSparesNotDeleteFolders()
        {
            string dir = Search();
            FMListView list = (FMListView)App.Field("fmListView");
            IniFile.project.Folders.Add(new IniFile.FolderInfo(true, dir + "/a", false, true, true));
            list.InitialSelect();
            Assert.Equal("10110", Checks());
            IniFile.project.Folders.Add(new IniFile.FolderInfo(true, dir + "/b", true, false, true));
            list.InitialSelect();
            Assert.Equal("10010", Checks());
            IniFile.project.Folders[2] = new IniFile.FolderInfo(true, dir + "/b", false, true, true);
            list.InitialSelect();
            Assert.Equal("01101", Checks());
        }

        [Fact]
        public void GroupFolderAndPositionCommandsCheckTheirRows()
        {
            Search();
            Win32Tool.SelectNotAll();
            Win32Tool.SelectGroupAll(1);
            Assert.Equal("11100", Checks());
            Win32Tool.SelectGroupReverse(0);
            Win32Tool.SelectFolderAll(2);
            Assert.Equal("01101", Checks());
            Win32Tool.NotSelectFolderAll(1);
            Win32Tool.PushSpace(3, false);
            Assert.Equal("00111", Checks());
            Win32Tool.SelectReverseAll();
            Win32Tool.NotSelectLower(0);
            Assert.Equal("10000", Checks());
            Win32Tool.SelectAll();
            Win32Tool.NotSelectUpper(3);
            Assert.Equal("00011", Checks());
        }

        [Fact]
        public void LockedRowsCannotBeChecked()
        {
            string dir = Search("/b/c");
            Win32Tool.SelectAll();
            Assert.Equal("10111", Checks());
            Win32Tool.LockItems(new[] { 3 }, 1, true);
            Win32Tool.LockFolderAllStr(dir + "/b", true);
            Win32Tool.CheckItem(4, true);
            Assert.Equal("10000", Checks());
            Win32Tool.LockAll(false);
            Win32Tool.LockGroupAll(4, true);
            Win32Tool.SelectAll();
            Assert.Equal("11100", Checks());
            Win32Tool.LockFolderAll(0, true);
            Win32Tool.SelectReverseAll();
            Assert.Equal("00000", Checks());
        }

        [Fact]
        public void ExcludedRowsLeaveTheListAndGroupsOfOneGoWithThem()
        {
            Search();
            Win32Tool.RemoveItems(new[] { 0 }, 1);
            Assert.Equal("1:b/c/one.txt 1:b/one_longer.txt 2:a/two.txt 2:b/two.txt", Names());
            Win32Tool.RemoveFolderAll(1);
            Assert.Equal("", Names());

            Search();
            Win32Tool.RemoveGroupAll(4);
            Win32Tool.RemoveUpper(1);
            Assert.Equal("1:b/c/one.txt 1:b/one_longer.txt", Names());

            Search();
            Win32Tool.RemoveLower(3);
            File.Delete(Path.Combine(_dir, "b/one_longer.txt"));
            Win32Tool.RefreshItem();
            Assert.Equal("1:a/one.txt 1:b/c/one.txt", Names());
            Assert.Equal(1, Win32Tool.TotalGroup());
        }
    }
}
