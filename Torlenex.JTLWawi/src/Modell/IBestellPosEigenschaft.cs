/*
 * Property value recorded on an order line: OrderPosId is required, while EigenschaftWertId,
 * EigenschaftId and ArticleId are nullable and each has a read-only navigation; Name, Wert and
 * NettoPreis are stored directly.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    [SuppliedVersion("0.9.9.923")]
    public interface IBestellPosEigenschaft : IEntity, ICreateableEntity
    {
        int BestellEigenschaftId { get; set; }
        int? EigenschaftWertId { get; set; }
        int? EigenschaftId { get; set; }
        int? ArticleId { get; set; }
        int OrderPosId { get; set; }
        decimal NettoPreis { get; set; }
        string Name { get; set; }
        string Wert { get; set; }
        IEigenschaftWert EigenschaftWert { get; }
        IEigenschaft Eigenschaft { get; }
        IArtikel Article { get; }
        IBestellPos OrderPos { get; }
    }
}
