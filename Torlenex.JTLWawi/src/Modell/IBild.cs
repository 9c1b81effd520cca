/*
 * Describes a stored image and its preview, each held both as a byte array and as a System.Drawing
 * Image, with file size, width and height alongside, plus Quelle, Hash and two timestamps.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
    using System.Drawing;

	// Interface für Modell_Bild
	public interface IBild : IEntity, ICreateableEntity
	{
		int BildId { get; set; }
		string Quelle { get; set; }
        byte[] BildData { get; set; }
        Image BildImage { get; set; }
		int Dateigroesse { get; set; }
		int Breite { get; set; }
		int Hoehe { get; set; }
		string Hash { get; set; }
        byte[] VorschauBildData { get; set; }
        Image VorschauBildImage { get; set; }
		int VorschauDateigroesse { get; set; }
		int VorschauBreite { get; set; }
		int VorschauHoehe { get; set; }
		DateTime Erstellt { get; set; }
		DateTime Aenderung { get; set; }

	}


}
