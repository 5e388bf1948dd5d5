using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FileMany.Tests
{
    /// <summary>
    /// Near-image search over pictures made here: a.png, its resized, re-encoded and recoloured b.jpg, its copy c.png,
    /// its wider d.png, an unrelated e.png, a text f.txt, an h.png that is no picture, and grey steps g1..g3 near
    /// only to their neighbours
    /// </summary>
    public class NearImageTests
    {
        static string MakeFolder()
        {
            string dir = App.NewFolder();
            Bitmap a = new Bitmap(200, 150);
            using (Graphics g = Graphics.FromImage(a))
            {
                g.Clear(Color.Navy);
                g.FillEllipse(Brushes.OrangeRed, 20, 20, 90, 110);
                g.FillRectangle(Brushes.Gold, 120, 40, 60, 90);
            }
            a.Save(Path.Combine(dir, "a.png"), ImageFormat.Png);
            Bitmap b = new Bitmap(a, 100, 75);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(20, 0, 255, 0)), 0, 0, 100, 75);
            }
            EncoderParameters q = new EncoderParameters(1);
            q.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 50L);
            b.Save(Path.Combine(dir, "b.jpg"), ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/jpeg"), q);
            File.Copy(Path.Combine(dir, "a.png"), Path.Combine(dir, "c.png"));
            new Bitmap(a, 200, 100).Save(Path.Combine(dir, "d.png"), ImageFormat.Png);
            Bitmap e = new Bitmap(200, 150);
            using (Graphics g = Graphics.FromImage(e))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.DarkGreen, 0, 100, 200, 50);
            }
            e.Save(Path.Combine(dir, "e.png"), ImageFormat.Png);
            App.Write(dir, "f.txt", "some text");
            App.Write(dir, "h.png", "no picture");
            for (int i = 1; i <= 3; i++)
            {
                int v = 60 + 16 * i;
                Bitmap s = new Bitmap(200, 150);
                using (Graphics g = Graphics.FromImage(s))
                {
                    g.FillRectangle(new LinearGradientBrush(new Point(0, 0), new Point(200, 0), Color.FromArgb(v, v, v), Color.FromArgb(v + 60, v + 60, v + 60)), 0, 0, 200, 150);
                }
                s.Save(Path.Combine(dir, "g" + i + ".png"), ImageFormat.Png);
            }
            IniFile.project.ResetProject();
            IniFile.project.NearCreateDB = false;
            return dir;
        }

        [Fact]
        public void RelatedPicturesGroupWithTheirRates()
        {
            string dir = MakeFolder();
            Assert.Equal("1:a.png\n1:b.jpg\n1:c.png\n2:g1.png\n2:g2.png\n", App.Search("nearimage", dir));
            Assert.Equal(1f, Win32Tool.GetItemRate(0));
            Assert.InRange(Win32Tool.GetItemRate(1), 0.9f, 0.999f);
            Assert.Equal(1f, Win32Tool.GetItemRate(2));
            Win32Tool.PROGRESS_INFO p = new Win32Tool.PROGRESS_INFO();
            Win32Tool.GetProgress(ref p);
            Assert.Equal(new[] { 10, 10, 8, 8 }, new[] { p.hashGroup, p.hashGroupTotal, p.binGroup, p.binGroupTotal });
        }

        [Fact]
        public void PreviewShowsEachPictureOfThePage()
        {
            App.Search("nearimage", MakeFolder());
            List<string> ext = Settings.Default.GetPreviewExtList(true);
            Win32Tool.SetPreviewExt(ext.ToArray(), ext.Count);
            Win32Tool.ResetPreviewItems();
            App.Form.Show();
            // As a debugger runs it: a control touched from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                App.Form.UpdatePreview(0);
                while (((BackgroundWorker)App.Field("BGWorkerPreview")).IsBusy) { Application.DoEvents(); }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                App.Form.Hide();
            }
            Assert.Equal(new[] { "200 x 150", "100 x 75", "200 x 150", "200 x 150", "200 x 150" },
                ((Control)App.Field("FLPanelPreview")).Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<PhotoBox>()).Select(b => b.checkBox.Text));
        }

        [Theory]
        [InlineData("NearRate", 1000, "1:a.png\n1:c.png\n")]
        [InlineData("NearNotMatch100", true, "1:a.png\n1:b.jpg\n2:g1.png\n2:g2.png\n")]
        [InlineData("NearEqualSize", true, "1:a.png\n1:c.png\n2:g1.png\n2:g2.png\n")]
        [InlineData("NearAspect", false, "1:a.png\n1:b.jpg\n1:c.png\n1:d.png\n2:g1.png\n2:g2.png\n")]
        [InlineData("NearNear", true, "1:a.png\n1:b.jpg\n1:c.png\n2:g1.png\n2:g2.png\n2:g3.png\n")]
        public void EachOptionChangesTheGroups(string option, object value, string expected)
        {
            string dir = MakeFolder();
            typeof(IniFile.ProjectIniInfo).GetField(option).SetValue(IniFile.project, value);
            Assert.Equal(expected, App.Search("nearimage", dir));
        }

        [Fact]
        public void SecondSearchReadsTheStoredSignatures()
        {
            string dir = MakeFolder();
            IniFile.project.NearCreateDB = true;
            string first = App.Search("nearimage", dir);
            // a.png turns unreadable with its size and time kept: only its stored signature still groups it.
            string a = Path.Combine(dir, "a.png");
            DateTime time = File.GetLastWriteTimeUtc(a);
            File.WriteAllBytes(a, new byte[new FileInfo(a).Length]);
            File.SetLastWriteTimeUtc(a, time);
            Assert.Equal(first, App.Search("nearimage", dir));
            IniFile.project.NearCreateDB = false;
            Assert.Equal("1:b.jpg\n1:c.png\n2:g1.png\n2:g2.png\n", App.Search("nearimage", dir));
        }
    }
}
