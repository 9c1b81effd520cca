/*
 * Records a category's presence in one shop, with the Inet and DelInet flags.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_KategorieShop
	public interface IKategorieShop : IEntity, ICreateableEntity
	{
	
		int KategorieId { get; set; }
	
		int ShopId { get; set; }
	
		IShop Shop { get; }
	
		bool Inet { get; set; }
	
		bool DelInet { get; set; }

	}


}
