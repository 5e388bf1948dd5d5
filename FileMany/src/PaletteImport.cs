using System.Drawing;
using System.Collections.Generic;
using System.IO;

public static class PaletteImport
    {
/**********************************************************ColorIterator begins here**********************************************/
	//reads a palette from the stream and gives you system.drawing.colors until it runs out.
	public static IEnumerable<Color> ColorIterator(Stream stream)
	{
	int count;
	// bit 7 of ata.asl picks 256 entries, otherwise 16.
	if ((ata.asl & 128) == 128)
	{
	count = 256;
	}else{
	count = 16;
	}
	// three bytes per entry, so 256 entries read 768 bytes and 16 read 48.
	var data = new byte[count * 3];
  	stream.Read(data, 0, data.Length);
  	for (var i = 0; i < count; i++) 
	{
    var green = data[i * 3 + 0]; 
    var red = data[i * 3 + 1]; 
    var blue = data[i * 3 + 2]; 
    var color = Color.FromArgb(255, red, green, blue);
    yield return color;
	}
	}
/**********************************************************ColorIterator ends here**********************************************/
 }
