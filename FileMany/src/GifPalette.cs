using System.Collections.Generic;
using System.Drawing;
using System.IO;

public static class GifPalette
{
    public static IEnumerable<Color> ReadColors(Stream stream, int flags) {
        int count = (flags & 0x80) == 0x80 ? 0x100 : 0x10;
        byte[] buffer = new byte[count * 3];
        stream.Read(buffer, 0, buffer.Length);
        for (int i = 0; i < count; i++)
        {
            byte green = buffer[i * 3];
            byte red = buffer[(i * 3) + 1];
            byte blue = buffer[(i * 3) + 2];
            yield return Color.FromArgb(0xff, red, green, blue);
        }
    }
}
