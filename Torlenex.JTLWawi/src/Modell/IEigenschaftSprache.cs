/*
 * Holds the name of one property, keyed by EigenschaftId, in a single language.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_EigenschaftSprache
	public interface IEigenschaftSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int EigenschaftId { get; set; }
	
		string Name { get; set; }

	}


}
