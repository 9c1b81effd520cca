/*
 * Declares the Shop entity: an id, a Name, an Aktiv flag, and an optional company and Kategorie,
 * each given as an id plus a read-only navigation.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität Shop.
    /// </summary>
    public interface IShop : IEntity
    {
        IFirma Firma { get; }
        IKategorie Kategorie { get; }
        bool Aktiv { get; set; }
        int? FirmaId { get; set; }
        int? KategorieId { get; set; }
        string Name { get; set; }
        int ShopId { get; set; }
    }
}
