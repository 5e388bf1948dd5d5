/*
 * Lazily reads a palette of opaque colors from a stream, with its size chosen by a header flag.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using SimplePsd;

public static class PaletteLoader {
    static IEnumerable<Color> ReadPaletteColors (Stream stream, PaletteHeader header) {
        // Flag bit 0x80 selects 256 entries; otherwise 16, so 48 bytes are read.
        var count = (header.Flags & 0x80) == 0x80 ? 256 : 0x10;
        var data = new byte[count * 3];
        
        stream.Read (data, 0, data.Length);
        
        for (int i = 0; i < count; i++) {
            // Each three-byte entry is stored green first, then red, then blue.
            byte g = data[i * 3], r = data[i * 3 + 1], b = data[i * 3 + 2];
            yield return Color.FromArgb (255, r, g, b);
        }
    }
}
