using System.Drawing;
using System.Collections.Generic;
using System.IO;

public static class PaletteImport
    {
/**********************************************************ColorIterator begins here**********************************************/
	//reads a palette from the stream and gives you system.drawing.colors until it runs out.
	public static IEnumerable<Color> ColorIterator(Stream asy)
	{
	int atc;
	// bit 7 of ata.asl picks 256 entries, otherwise 16.
	if ((ata.asl & 128) == 128)
	{
	atc = 256;
	}else{
	atc = 16;
	}
	// three bytes per entry, so 256 entries read 768 bytes and 16 read 48.
	var atd = new byte[atc * 3];
  	asy.Read(atd, 0, atd.Length);
  	for (var ate = 0; ate < atc; ate++) 
	{
    var atf = atd[ate * 3 + 0]; 
    var atg = atd[ate * 3 + 1]; 
    var ath = atd[ate * 3 + 2]; 
    var asv = Color.FromArgb(255, atg, atf, ath);
    yield return asv;
	}
	}
/**********************************************************ColorIterator ends here**********************************************/
 }
