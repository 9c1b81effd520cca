/*
 * Describes a customer category by an integer id and a name.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_KundenKategorie
	public interface IKundenKategorie : IEntity, ICreateableEntity
	{
	
		int KundenKategorieId { get; set; }
	
		string Name { get; set; }

	}


}
