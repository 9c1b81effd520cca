/*
 * Holds a manufacturer's Beschreibung and meta fields in one language, keyed by HerstellerId;
 * unlike IHersteller it has no Name.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_HerstellerSprache
	public interface IHerstellerSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
		int HerstellerId { get; set; }

		string Beschreibung { get; set; }

		string MetaDescription { get; set; }

		string MetaKeywords { get; set; }

		string MetaTitle { get; set; }
	}
}
