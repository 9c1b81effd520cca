/*
 * Settable link between attribute, article, article-attribute and shop ids, with no navigation
 * objects.
 */
namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikelAttributeSprachePlattform : IEntity
    {
        int AttributId { get; set; }
        int ArtikelId { get; set; }
        int ArtikelAttributId { get; set; }
        int ShopId { get; set; }
    }
}
