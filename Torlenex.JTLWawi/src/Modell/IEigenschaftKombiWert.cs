/*
 * Ties a property (EigenschaftID) to a combination (EigenschaftKombiID) and to a value id that may
 * be null.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_EigenschaftKombiWert
	public interface IEigenschaftKombiWert : IEntity, ICreateableEntity
	{
	
		int EigenschaftID { get; set; }
	
		int EigenschaftKombiID { get; set; }
	
		int? EigenschaftWertID { get; set; }

	}


}
