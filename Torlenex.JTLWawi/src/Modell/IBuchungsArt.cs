/*
 * Describes a booking type entity by an integer id and a name.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_BuchungsArt
	public interface IBuchungsArt : IEntity, ICreateableEntity
	{
		int BuchungsArtId { get; set; }
		string Name { get; set; }

	}


}
