/*
 * Links a manufacturer to an optional image, shop and platform by nullable ids. Shop and Bild are
 * settable, while Hersteller and Platform have only getters.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_HerstellerBildPlattform
	public interface IHerstellerBildPlattform : IEntity, ICreateableEntity
	{
	
		int HerstellerBildPlattformId { get; set; }
	
		int HerstellerId { get; set; }
	
		int? ShopId { get; set; }
	
		int? BildId { get; set; }
	
		bool Inet { get; set; }
	
		IHersteller Hersteller { get; }
	
		IShop Shop { get; set; }
	
		IBild Bild { get; set; }
	
		int? PlatformId { get; set; }
	
		IPlattform Platform { get; }

	}


}
