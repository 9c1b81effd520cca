/*
 * Links an article to a Jpid string. It references the product through IArtikel100000 from the
 * V100000 namespace, not through IArtikel.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using Torlenex.JTLWawi.Modell.V100000;
    
    [SuppliedVersion("1.2.0.0")]
    public interface IB2BProduct : IEntity, ISupportFeatures<IEntity>
    {
        int B2BArtikelId { get; set; }

        // Artikel ID
        int ArtikelId { get; set; }

        // Product reference.
        IArtikel100000 Product { get; set; }

        // JPID für Wawi
        string Jpid { get; set; }
    }
}
