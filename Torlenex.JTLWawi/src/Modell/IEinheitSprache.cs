/*
 * Holds the name of one unit, keyed by EinheitId, in a single language.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_EinheitSprache
	public interface IEinheitSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int EinheitId { get; set; }
	
		string Name { get; set; }

	}


}
