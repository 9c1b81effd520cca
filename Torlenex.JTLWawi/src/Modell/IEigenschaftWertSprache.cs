/*
 * Holds the name of one property value, keyed by EigenschaftWertId, in a single language.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_EigenschaftWertSprache
	public interface IEigenschaftWertSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int EigenschaftWertId { get; set; }
	
		string Name { get; set; }

	}


}
