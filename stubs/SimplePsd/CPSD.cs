// Stands in for the outside SimplePsd.dll: reads the merged image of a Photoshop (PSD) file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace SimplePsd
{
    /// <summary>
    /// PSD reader: 8-bit RGB or greyscale, raw or RLE (PackBits) image data.
    /// </summary>
    public class CPSD
    {
        private Bitmap bitmap;

        /// <summary>
        /// Reads the file's merged image; 0 on success, -1 when the file is not a PSD this reader handles.
        /// </summary>
        public int Load(string filename)
        {
            Clear();
            using (BinaryReader reader = new BinaryReader(File.OpenRead(filename)))
            {
                if (ReadInt(reader, 4) != 0x38425053 || ReadInt(reader, 2) != 1)   // "8BPS", version 1
                {
                    return -1;
                }
                reader.ReadBytes(6);
                int channels = ReadInt(reader, 2);
                int height = ReadInt(reader, 4);
                int width = ReadInt(reader, 4);
                int depth = ReadInt(reader, 2);
                int mode = ReadInt(reader, 2);      // 1 greyscale, 3 RGB
                int used = (mode == 3) ? 3 : 1;
                if (depth != 8 || (mode != 1 && mode != 3) || channels < used)
                {
                    return -1;
                }
                for (int i = 0; i < 3; i++)     // colour mode data, image resources, layers and masks
                {
                    reader.BaseStream.Seek(ReadInt(reader, 4), SeekOrigin.Current);
                }

                int compression = ReadInt(reader, 2);
                if (compression > 1)
                {
                    return -1;
                }
                if (compression == 1)
                {
                    reader.ReadBytes(channels * height * 2);    // byte counts of every row
                }
                byte[][] planes = new byte[used][];
                for (int c = 0; c < used; c++)
                {
                    planes[c] = new byte[width * height];
                    for (int y = 0; y < height; y++)
                    {
                        if (compression == 0)
                        {
                            reader.Read(planes[c], y * width, width);
                        }
                        else
                        {
                            UnpackBits(reader, planes[c], y * width, width);
                        }
                    }
                }

                bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[width * 3];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int i = y * width + x;
                        row[x * 3] = planes[used - 1][i];
                        row[x * 3 + 1] = planes[used / 2][i];
                        row[x * 3 + 2] = planes[0][i];
                    }
                    Marshal.Copy(row, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row.Length);
                }
                bitmap.UnlockBits(data);
            }
            return 0;
        }

        /// <summary>
        /// A bitmap handle of the loaded image, for Image.FromHbitmap.
        /// </summary>
        public IntPtr GetHBitmap()
        {
            return bitmap.GetHbitmap();
        }

        /// <summary>
        /// Frees the loaded image.
        /// </summary>
        public void Clear()
        {
            if (bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
        }

        private static int ReadInt(BinaryReader reader, int size)
        {
            int value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | reader.ReadByte();
            }
            return value;
        }

        // One PackBits row: n >= 0 copies n + 1 bytes, -127..-1 repeats the next byte 1 - n times.
        private static void UnpackBits(BinaryReader reader, byte[] plane, int offset, int count)
        {
            int end = offset + count;
            while (offset < end)
            {
                sbyte n = reader.ReadSByte();
                if (n >= 0)
                {
                    reader.Read(plane, offset, n + 1);
                    offset += n + 1;
                }
                else if (n != -128)
                {
                    byte b = reader.ReadByte();
                    for (int i = 0; i < 1 - n; i++)
                    {
                        plane[offset++] = b;
                    }
                }
            }
        }
    }
}
