/*
 * A named customer print text whose per-language texts live in IKundenDrucktextSprache entries.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_KundenDrucktext
	public interface IKundenDrucktext : IMultiLanguage<IKundenDrucktextSprache>, IEntity, ICreateableEntity
	{
	
		int KundenDrucktextId { get; set; }
	
		string Name { get; set; }

	}


}
