using System.Collections.Generic;
using System.Drawing;
using System.IO;

public static class PaletteReader {
    /// <summary>
    /// Iterator: the stream is read only when enumeration begins.
    /// </summary>
    public static IEnumerable<Color> ReadColors(Stream stream, byte packedFields) {
        // Top bit set gives 256 entries, else 16.
        int count = ((packedFields & 128) == 128) ? 256 : 16;
        byte[] table = new byte[count * 3];
        stream.Read(table, 0, table.Length);
        for (int i = 0; i < count; i++) {
            byte first = table[i * 3];
            byte second = table[i * 3 + 1];
            byte third = table[i * 3 + 2];
            yield return Color.FromArgb(255, second, first, third);
        }
    }
}
