using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Pictures that GDI+ cannot read: PSD and MAG through ToolFunction.LoadImage, PPM through the Susie plug-in host
    /// </summary>
    public class LoaderTests
    {
        static string Save(string name, byte[] bytes)
        {
            string path = Path.Combine(App.NewFolder(), name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        // The Susie host with the stand-in plug-in in the test host's program folder, which is not the test's output folder.
        static Susie Host()
        {
            string spi = Path.Combine(Application.StartupPath, "ifppm.spi");
            File.Delete(spi);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(LoaderTests).Assembly.Location), "ifppm.spi"), spi);
            return new Susie();
        }

        static void AssertPixels(Image image, int width, params Color[] expected)
        {
            Bitmap bmp = (Bitmap)image;
            Assert.Equal(new Size(width, expected.Length / width), bmp.Size);
            Assert.Equal(expected.Select(c => c.ToArgb()), Enumerable.Range(0, expected.Length).Select(i => bmp.GetPixel(i % width, i / width).ToArgb()));
        }

        [Fact]
        public void PsdLoads()
        {
            // "8BPS", version 1, 3 channels, 1 x 2, 8 bit RGB, empty colour/resource/layer sections, raw R, G, B planes
            byte[] head = { 56, 66, 80, 83, 0, 1, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 1, 0, 0, 0, 2, 0, 8, 0, 3 };
            string file = Save("a.psd", head.Concat(new byte[14]).Concat(new byte[] { 255, 10, 0, 20, 0, 30 }).ToArray());
            Assert.NotNull(App.Form.psd);
            AssertPixels(ToolFunction.LoadImage(file), 2, Color.Red, Color.FromArgb(10, 20, 30));
        }

        // Row 0 is read as is, row 1 copies its first unit from above and its second from the left.
        [Theory]
        [InlineData(0x00, new[] { 1, 2, 3, 4, 5, 6, 7, 1, 2, 3, 4, 1, 2, 3 })]
        [InlineData(0x80, new[] { 0x12, 0x34, 0x56, 0x78, 0x12, 0x34, 0x12, 0x34 })]
        public void MagOf16And256ColoursLoads(byte mode, int[] indexes)
        {
            int pal = (mode == 0 ? 16 : 256) * 3;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("MAKI02  TEST" + new string(' ', 18) + "\x1a"));
            w.Write(new byte[] { 0, 0, 0, mode });
            foreach (short v in new[] { 0, 0, indexes.Length / 2 - 1, 1 }) w.Write(v);
            foreach (int v in new[] { 32 + pal, 33 + pal, 1, 34 + pal, 4 }) w.Write(v);
            for (int i = 0; i < pal; i++) w.Write((byte)i);     // entry k is stored G, R, B = 3k, 3k + 1, 3k + 2
            w.Write(new byte[] { 0x40, 0x41, 0x12, 0x34, 0x56, 0x78 });
            AssertPixels(ToolFunction.LoadImage(Save("a.mag", ms.ToArray())), indexes.Length / 2,
                indexes.Select(k => Color.FromArgb((3 * k + 1) & 255, 3 * k & 255, (3 * k + 2) & 255)).ToArray());
        }

        [Fact]
        public void PpmLoadsThroughTheSusiePlugin()
        {
            Susie susie = Host();
            Assert.Contains(".PPM", SusiePlugin.Exts);
            string file = Save("a.ppm", Encoding.ASCII.GetBytes("P6\n# c\n2 2\n255\n").Concat(new byte[] { 255, 0, 0, 0, 255, 0, 0, 0, 255, 10, 20, 30 }).ToArray());
            AssertPixels(susie.GetPicture(file), 2, Color.Red, Color.Lime, Color.Blue, Color.FromArgb(10, 20, 30));
        }

        [Fact]
        public void NotAMagGivesNull()
        {
            Assert.Null(ToolFunction.LoadImage(Save("a.mag", Encoding.ASCII.GetBytes("not a picture"))));
        }
    }
}
