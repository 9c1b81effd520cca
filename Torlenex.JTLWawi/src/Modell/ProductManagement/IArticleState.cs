/*
 * Pairs a main article with a state article, each given as an id and an IArtikel navigation. The
 * contract itself does not keep an id equal to its navigation's key.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    [SuppliedVersion("1.1.0.0")]
    public interface IArticleState : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelZustandId { get; set; }

        int HauptartikelId { get; set; }

        IArtikel MainArticle { get; set; }

        int ZustandArtikelId { get; set; }

        IArtikel StateArticle { get; set; }
    }
}
