/*
 * Holds a category's Name, Beschreibung and Seo text in one language, keyed by KategorieId.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KategorieSprache
	public interface IKategorieSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	    int KategorieId { get; set; }
		string Name { get; set; }
		string Beschreibung { get; set; }
		string Seo { get; set; }
	}
}
