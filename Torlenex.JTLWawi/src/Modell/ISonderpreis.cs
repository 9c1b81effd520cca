/*
 * Declares a Sonderpreis: one NettoPreis for a combination of ArtikelSonderpreis, KundenGruppe and
 * Shop, each given by an id with a read-only navigation.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Sonderpreis.
    /// </summary>
    public interface ISonderpreis : IEntity
    {
        IShop Shop { get; }
        IArtikelSonderpreis ArtikelSonderpreis { get; }
        IKundenGruppe KundenGruppe { get; }
        int ArtikelSonderpreisId { get; set; }
        int KundenGruppenId { get; set; }
        decimal NettoPreis { get; set; }
        int ShopId { get; set; }
    }
}
