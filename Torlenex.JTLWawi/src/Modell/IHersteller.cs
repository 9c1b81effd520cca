/*
 * Describes a manufacturer with name, homepage, Seo and meta fields, and translations through
 * IHerstellerSprache; Sort is nullable.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_Hersteller
	public interface IHersteller : IMultiLanguage<IHerstellerSprache>, IEntity, ICreateableEntity
	{
	
		string Beschreibung { get; set; }
	
		int HerstellerId { get; set; }
	
		string Homepage { get; set; }
	
		string MetaDescription { get; set; }
	
		string MetaKeywords { get; set; }
	
		string MetaTitle { get; set; }
	
		string Name { get; set; }
	
		int? Sort { get; set; }

		string Seo { get; set; }

	}


}
