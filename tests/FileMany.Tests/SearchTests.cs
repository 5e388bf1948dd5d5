using System.IO;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Each search type over one folder holding files equal by name only, by size only and by content
    /// </summary>
    public class SearchTests
    {
        static string MakeFolder()
        {
            string dir = App.NewFolder();
            App.Write(dir, "a/same.txt", "hello world");
            App.Write(dir, "b/same.txt", "HELLO WORLD!!");
            App.Write(dir, "c1.bin", new string('x', 100));
            App.Write(dir, "sub/c2.bin", new string('x', 100));
            App.Write(dir, "s1.dat", new string('a', 50));
            App.Write(dir, "s2.dat", new string('b', 50));
            App.Write(dir, "e1.txt", "");
            App.Write(dir, "e2.txt", "");
            IniFile.project.ResetProject();
            IniFile.project.FoldersIgnore.Clear();
            IniFile.project.SearchSizeZero = false;
            IniFile.project.SearchSize = true;
            return dir;
        }

        [Theory]
        [InlineData("filename", "1:a/same.txt\n1:b/same.txt\n")]
        [InlineData("size", "1:c1.bin\n1:sub/c2.bin\n2:s1.dat\n2:s2.dat\n3:e1.txt\n3:e2.txt\n")]
        [InlineData("hash", "1:c1.bin\n1:sub/c2.bin\n2:e1.txt\n2:e2.txt\n")]
        [InlineData("bin_hash", "1:c1.bin\n1:sub/c2.bin\n2:e1.txt\n2:e2.txt\n")]
        [InlineData("bin_size", "1:c1.bin\n1:sub/c2.bin\n2:e1.txt\n2:e2.txt\n")]
        public void EachSearchTypeFindsItsGroups(string type, string expected)
        {
            string dir = MakeFolder();
            Assert.Equal(expected, App.Search(type, dir));
        }

        [Fact]
        public void SizeLimitExtensionListAndIgnoredFolderNarrowTheResult()
        {
            string dir = MakeFolder();
            IniFile.project.SearchSize = false;
            IniFile.project.SearchMin = 60;
            IniFile.project.SearchMax = 1000;
            Assert.Equal("1:c1.bin\n1:sub/c2.bin\n", App.Search("size", dir));

            MakeFolder();
            IniFile.project.SearchExtAny = true;
            IniFile.project.SearchExtPattern = ".dat|";
            IniFile.project.SearchExtPatternEnable = "1|";
            Assert.Equal("1:s1.dat\n1:s2.dat\n", App.Search("size", dir));

            MakeFolder();
            IniFile.project.FoldersIgnore.Add(new IniFile.FolderIgnoreInfo(true, dir + "/sub"));
            Assert.Equal("1:s1.dat\n1:s2.dat\n2:e1.txt\n2:e2.txt\n", App.Search("size", dir));
        }

        [Fact]
        public void BigFilesEqualAtBothEndsAreToldApartByTheFullHash()
        {
            string dir = MakeFolder();
            byte[] data = new byte[3 << 20];
            File.WriteAllBytes(Path.Combine(dir, "big1.bin"), data);
            File.WriteAllBytes(Path.Combine(dir, "big2.bin"), data);
            data[data.Length / 2] = 1;
            File.WriteAllBytes(Path.Combine(dir, "big3.bin"), data);
            Assert.StartsWith("1:big1.bin\n1:big2.bin\n2:", App.Search("hash", dir));
            Assert.Equal(6, Win32Tool.TotalFile());
        }

        [Fact]
        public void HashCacheKeepsTheSearchedFilesUntilRemoved()
        {
            string dir = MakeFolder();
            App.Search("hash", dir);
            Win32Tool.SaveHash();
            string cache = Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "hashMD5.txt");
            Assert.Contains(dir + "/c1.bin", File.ReadAllText(cache));
            Assert.True(Win32Tool.RemoveHash(100, dir + "/c1.bin"));
            Assert.False(Win32Tool.RemoveHash(100, dir + "/c1.bin"));
        }

        [Fact]
        public void NoDuplicatesListNothingAndAMissingFolderStopsTheSearch()
        {
            string dir = App.NewFolder();
            App.Write(dir, "one.txt", "1");
            App.Write(dir, "two.txt", "22");
            Assert.Equal("", App.Search("hash", dir));
            Assert.False(new FileManager().SearchDir(dir + "/missing", true, false));
        }

        [Fact]
        public void StoppingAPausedSearchEndsThePause()
        {
            Win32Tool.Pause(true);
            Win32Tool.Cancel();
            Assert.False(Win32Tool.IsPause());
        }
    }
}
