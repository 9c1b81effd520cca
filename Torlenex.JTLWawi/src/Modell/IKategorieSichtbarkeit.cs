/*
 * Pairs a category with a customer group and a shop, and exposes all three as getter-only
 * navigation properties.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_KategorieSichtbarkeit
	public interface IKategorieSichtbarkeit : IEntity, ICreateableEntity
	{
		int KategorieId { get; set; }

		int KundenGruppeId { get; set; }

		int ShopId { get; set; }

        IKategorie Kategorie { get; }

		IKundenGruppe KundenGruppe { get; }

		IShop Shop { get; }
	}


}
