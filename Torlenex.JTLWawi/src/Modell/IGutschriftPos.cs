/*
 * Describes one line of a credit note, with quantity, article, prices, MwSt and Rabatt, and a link
 * to its credit note.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_GutschriftPos
	public interface IGutschriftPos : IEntity, ICreateableEntity
	{
		decimal Anzahl { get; set; }
		IArtikel Artikel { get; }
        int ArtikelId { get; set; }
		string ArtikelNummer { get; set; }
		/// <summary>
		/// BestellPosId is nullable, so a credit line need not refer to an order line.
		/// </summary>
		int? BestellPosId { get; set; }
        IBestellPos BestellPosition { get; }
        string Bezeichnung { get; set; }
        IGutschrift Gutschrift { get; }
        int GutschriftId{ get; set; }
        int GutschriftPosId { get; set; }
		bool Lager { get; set; }
		decimal MwSt { get; set; }
		decimal Rabatt { get; set; }
		decimal VKNetto { get; set; }
		decimal VKPreis { get; set; }

	}


}
