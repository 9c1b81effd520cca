/*
 * A unit with only an id; its names live in its IEinheitSprache translations.
 */
namespace Torlenex.JTLWawi.Modell
{
	using Torlenex.JTLWawi.Features;

	// Interface für Modell_Einheit
	public interface IEinheit : IMultiLanguage<IEinheitSprache>, IEntity, ICreateableEntity
	{
	
		int EinheitId { get; set; }

	}


}
