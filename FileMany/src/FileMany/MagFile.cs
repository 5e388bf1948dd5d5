using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FileMany
{
    /// <summary>
    /// MAG (MAKIchan, "MAKI02") picture loader for 16 and 256 colours.
    /// </summary>
    public static class MagFile
    {
        // Where a flag nibble 1..15 copies its unit (two bytes) from: units to the left, lines up.
        private static readonly int[] copyX = { 0, 1, 2, 4, 0, 1, 0, 1, 2, 0, 1, 2, 0, 1, 2, 0 };
        private static readonly int[] copyY = { 0, 0, 0, 0, 1, 1, 2, 2, 2, 4, 4, 4, 8, 8, 8, 16 };

        /// <summary>
        /// Reads a MAG file into a bitmap.
        /// </summary>
        public static Image Load(string filename)
        {
            byte[] file = File.ReadAllBytes(filename);
            if (Encoding.ASCII.GetString(file, 0, 6) != "MAKI02")
            {
                throw new InvalidDataException(filename);
            }
            // The header follows the 0x1A that ends the user name and comment.
            int top = Array.IndexOf(file, (byte)0x1A, 8) + 1;
            byte mode = file[top + 3];
            int x0 = BitConverter.ToUInt16(file, top + 4);
            int y0 = BitConverter.ToUInt16(file, top + 6);
            int x1 = BitConverter.ToUInt16(file, top + 8);
            int y1 = BitConverter.ToUInt16(file, top + 10);
            int flagA = top + BitConverter.ToInt32(file, top + 12);
            int flagB = top + BitConverter.ToInt32(file, top + 16);
            int pixel = top + BitConverter.ToInt32(file, top + 24);
            Color[] palette;
            using (MemoryStream stream = new MemoryStream(file, top + 32, file.Length - top - 32))
            {
                palette = new List<Color>(PaletteReader.ReadColors(stream, mode)).ToArray();
            }

            // A flag byte covers two units, i.e. 8 pixels of 16 colours or 4 of 256 colours.
            bool color256 = (mode & 0x80) != 0;
            int step = color256 ? 4 : 8;
            int left = x0 / step * step;
            int height = y1 - y0 + 1;
            byte[] flags = new byte[x1 / step + 1 - left / step];
            int lineBytes = flags.Length * 4;
            byte[] data = new byte[lineBytes * height];
            int bit = 0;
            int dst = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < flags.Length; x++, bit++)
                {
                    if ((file[flagA + bit / 8] & (0x80 >> (bit % 8))) != 0)
                    {
                        flags[x] ^= file[flagB++];
                    }
                }
                for (int x = 0; x < flags.Length; x++)
                {
                    for (int shift = 4; shift >= 0; shift -= 4, dst += 2)
                    {
                        int f = (flags[x] >> shift) & 0x0F;
                        if (f == 0)
                        {
                            Array.Copy(file, pixel, data, dst, 2);
                            pixel += 2;
                        }
                        else
                        {
                            Array.Copy(data, dst - copyX[f] * 2 - copyY[f] * lineBytes, data, dst, 2);
                        }
                    }
                }
            }

            int width = x1 - x0 + 1;
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
            int[] row = new int[width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int p = x + x0 - left;
                    int index = color256 ? data[y * lineBytes + p] : (data[y * lineBytes + p / 2] >> ((p % 2 == 0) ? 4 : 0)) & 0x0F;
                    row[x] = palette[index].ToArgb();
                }
                Marshal.Copy(row, 0, IntPtr.Add(bits.Scan0, y * bits.Stride), width);
            }
            bitmap.UnlockBits(bits);
            return bitmap;
        }
    }
}
