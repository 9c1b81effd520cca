/*
 * Holds a decimal Rabatt for one combination of category, customer group and shop, each given by a
 * non-nullable id.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_KategorieRabatt
	public interface IKategorieRabatt : IEntity, ICreateableEntity
	{
	
		int KategorieId { get; set; }
	
		int KundenGruppenId { get; set; }
	
		int ShopId { get; set; }
	
		IShop Shop { get; }
	
		IKundenGruppe KundenGruppe { get; }
	
		decimal Rabatt { get; set; }

	}


}
