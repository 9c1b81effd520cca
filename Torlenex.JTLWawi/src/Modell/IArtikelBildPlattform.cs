/*
 * Assigns a picture, by BildId, to an article for one platform and shop, with an int Nr and an
 * Inet flag; every id has a read-only navigation.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    [SuppliedVersion("1.0.0.0")]
    public interface IArtikelBildPlattform : IEntity, ICreateableEntity
    {
        int PlatformId { get; set; }

        IPlattform Platform { get; }
        int ArtikelBildPlattformId { get; set; }

        int BildId { get; set; }
        IBild Bild { get; }

        int ArtikelId { get; set; }
        IArtikel Artikel { get; }

        int ShopId { get; set; }

        IShop Shop { get; }
        int Nr { get; set; }
        bool Inet { get; set; }
    }
}
