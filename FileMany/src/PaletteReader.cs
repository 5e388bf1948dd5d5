/*
 * Reads a colour table of three bytes per entry from the stream and yields each entry as an opaque
 * colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;

public static class PaletteReader {
    public static IEnumerable<Color> ReadColors(Stream stream, byte mode) {
        // Bit 128 of mode selects 256 entries (768 bytes); otherwise 16 entries (48 bytes).
        int count = ((mode & 128) == 128) ? 256 : 16;
        byte[] table = new byte[count * 3];
        stream.Read(table, 0, table.Length);
        for (int i = 0; i < count; i++) {
            // Each entry is stored as green, red, blue.
            byte green = table[i * 3];
            byte red = table[i * 3 + 1];
            byte blue = table[i * 3 + 2];
            yield return Color.FromArgb(255, red, green, blue);
        }
    }
}
