/*
 * Describes an article property with its per-language entries, flags and type; Sort is nullable,
 * so ordering code must handle a missing value.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_Eigenschaft
	public interface IEigenschaft : IMultiLanguage<IEigenschaftSprache>, IEntity, ICreateableEntity
	{
	
		bool Aktiv { get; set; }
	
		int ArtikelId { get; set; }
	
		int EigenschaftId { get; set; }
	
		string Name { get; set; }
	
		int? Sort { get; set; }
	
		string Typ { get; set; }
	
		bool Waehlbar { get; set; }

	}


}
