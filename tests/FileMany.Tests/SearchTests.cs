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
    }
}
