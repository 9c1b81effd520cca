/*
 * Describes a named packaging unit of an article, with a decimal Anzahl, Ean and Upc codes, linked
 * through ArticleId.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_Gebinde
	public interface IBundle : IEntity, ICreateableEntity
	{
	
		int GebindeId { get; set; }
	
		int ArticleId { get; set; }
	
		IArtikel Artikel { get; }
	
		decimal Anzahl { get; set; }
	
		string Name { get; set; }
	
		string Ean { get; set; }
	
		string Upc { get; set; }

	}


}
