/*
 * Holds a customer group's name in one language, keyed by KundenGruppenId.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KundenGruppeSprache
	public interface IKundenGruppenSprache : ILanguageEntity, IEntity, ICreateableEntity
	{
	
		int KundenGruppenId { get; set; }
	
		string Name { get; set; }

	}


}
