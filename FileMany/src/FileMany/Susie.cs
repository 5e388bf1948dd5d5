using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// Susie plug-in host: every *.spi in the program folder that is an import filter ("00IN").
    /// </summary>
    public class Susie
    {
        private List<SusiePlugin> _plugins = new List<SusiePlugin>();

        /// <summary>
        /// Loads the plug-ins of the program folder.
        /// </summary>
        public Susie()
        {
            foreach (string file in Directory.GetFiles(Application.StartupPath, "*.spi"))
            {
                SusiePlugin plugin = SusiePlugin.Load(file);
                if (plugin != null)
                {
                    _plugins.Add(plugin);
                }
            }
        }

        /// <summary>
        /// The picture read by the first plug-in that supports the file, or null.
        /// </summary>
        public Bitmap GetPicture(string filename)
        {
            foreach (SusiePlugin plugin in _plugins)
            {
                if (plugin.IsSupported(filename))
                {
                    Bitmap bmp = plugin.GetPicture(filename);
                    if (bmp != null)
                    {
                        return bmp;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// One Susie import plug-in, called through its exports GetPluginInfo, IsSupported and GetPicture.
    /// </summary>
    public class SusiePlugin
    {
        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);
        [DllImport("kernel32.dll")]
        private static extern IntPtr LocalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern bool LocalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        private static extern IntPtr LocalFree(IntPtr hMem);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int GetPluginInfoProc(int infono, StringBuilder buf, int buflen);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int IsSupportedProc(string filename, IntPtr dw);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int GetPictureProc(string buf, IntPtr len, uint flag, out IntPtr pHBInfo, out IntPtr pHBm, IntPtr lpPrgressCallback, IntPtr lData);

        /// <summary>
        /// Upper-case extensions (".PI") that the loaded plug-ins read.
        /// </summary>
        public static List<string> Exts = new List<string>();

        private IsSupportedProc _isSupported;
        private GetPictureProc _getPicture;

        /// <summary>
        /// Loads a plug-in and adds its extensions to Exts; null when the file is no import plug-in.
        /// </summary>
        public static SusiePlugin Load(string filename)
        {
            IntPtr module = LoadLibrary(filename);
            if (module == IntPtr.Zero)
            {
                return null;
            }
            IntPtr info = GetProcAddress(module, "GetPluginInfo");
            IntPtr supported = GetProcAddress(module, "IsSupported");
            IntPtr picture = GetProcAddress(module, "GetPicture");
            StringBuilder buf = new StringBuilder(256);
            GetPluginInfoProc getPluginInfo = (info != IntPtr.Zero) ? (GetPluginInfoProc)Marshal.GetDelegateForFunctionPointer(info, typeof(GetPluginInfoProc)) : null;
            if (getPluginInfo == null || supported == IntPtr.Zero || picture == IntPtr.Zero
                || getPluginInfo(0, buf, buf.Capacity) == 0 || !buf.ToString().EndsWith("IN"))
            {
                FreeLibrary(module);
                return null;
            }

            // Info 2, 4, ... are patterns such as "*.PPM;*.PNM".
            for (int i = 2; getPluginInfo(i, buf.Clear(), buf.Capacity) > 0; i += 2)
            {
                foreach (string pattern in buf.ToString().Split(';'))
                {
                    string ext = Path.GetExtension(pattern.Trim()).ToUpper();
                    if (ext.Length > 1 && Exts.IndexOf(ext) < 0)
                    {
                        Exts.Add(ext);
                    }
                }
            }

            SusiePlugin plugin = new SusiePlugin();
            plugin._isSupported = (IsSupportedProc)Marshal.GetDelegateForFunctionPointer(supported, typeof(IsSupportedProc));
            plugin._getPicture = (GetPictureProc)Marshal.GetDelegateForFunctionPointer(picture, typeof(GetPictureProc));
            return plugin;
        }

        /// <summary>
        /// Asks the plug-in with the file's first 2 KB.
        /// </summary>
        public bool IsSupported(string filename)
        {
            byte[] head = new byte[2048];
            using (FileStream fs = File.OpenRead(filename))
            {
                fs.Read(head, 0, head.Length);
            }
            GCHandle pin = GCHandle.Alloc(head, GCHandleType.Pinned);
            try
            {
                return _isSupported(filename, pin.AddrOfPinnedObject()) != 0;
            }
            finally
            {
                pin.Free();
            }
        }

        /// <summary>
        /// Reads the file into a bitmap from the DIB (BITMAPINFO and bits) the plug-in returns; null on failure.
        /// </summary>
        public Bitmap GetPicture(string filename)
        {
            IntPtr hInfo, hBits;
            if (_getPicture(filename, IntPtr.Zero, 0, out hInfo, out hBits, IntPtr.Zero, IntPtr.Zero) != 0)
            {
                return null;
            }
            try
            {
                IntPtr info = LocalLock(hInfo);
                IntPtr bits = LocalLock(hBits);
                int headerSize = Marshal.ReadInt32(info, 0);
                int width = Marshal.ReadInt32(info, 4);
                int height = Marshal.ReadInt32(info, 8);
                int bitCount = Marshal.ReadInt16(info, 14);
                int colors = Marshal.ReadInt32(info, 32);
                PixelFormat format;
                switch (bitCount)
                {
                    case 1: format = PixelFormat.Format1bppIndexed; break;
                    case 4: format = PixelFormat.Format4bppIndexed; break;
                    case 8: format = PixelFormat.Format8bppIndexed; break;
                    case 24: format = PixelFormat.Format24bppRgb; break;
                    case 32: format = PixelFormat.Format32bppRgb; break;
                    default: return null;
                }

                // A positive height is a bottom-up DIB; rows are padded to 4 bytes.
                bool bottomUp = height > 0;
                height = Math.Abs(height);
                int stride = (width * bitCount + 31) / 32 * 4;
                Bitmap bitmap = new Bitmap(width, height, format);
                if (bitCount <= 8)
                {
                    ColorPalette palette = bitmap.Palette;
                    int count = Math.Min((colors != 0) ? colors : 1 << bitCount, palette.Entries.Length);
                    for (int i = 0; i < count; i++)
                    {
                        palette.Entries[i] = Color.FromArgb(Marshal.ReadInt32(info, headerSize + i * 4) | unchecked((int)0xFF000000));
                    }
                    bitmap.Palette = palette;
                }
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
                byte[] row = new byte[stride];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(IntPtr.Add(bits, (bottomUp ? height - 1 - y : y) * stride), row, 0, stride);
                    Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), Math.Min(stride, data.Stride));
                }
                bitmap.UnlockBits(data);
                return bitmap;
            }
            finally
            {
                LocalUnlock(hInfo);
                LocalUnlock(hBits);
                LocalFree(hInfo);
                LocalFree(hBits);
            }
        }
    }
}
