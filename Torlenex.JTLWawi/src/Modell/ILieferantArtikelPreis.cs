/*
 * Declares a net price row that points to a supplier article through LiefArtikelId, with its own
 * key LiefArtikelPreisId.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität LieferantArtikelPreis.
    /// </summary>
    public interface ILieferantArtikelPreis : IEntity, ICreateableEntity
    {
        ILieferArtikel LieferantArtikel { get; }
        decimal Ab { get; set; }
        int LiefArtikelId { get; set; }
        int LiefArtikelPreisId { get; set; }
        decimal PreisNetto { get; set; }
    }
}
