/*
 * Maps a KategorieId to a FremdKategorieId for a platform given as a plain int, with the category
 * navigation typed as IKategorie100000.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using Torlenex.JTLWawi.Modell.V100000;
    
    [SuppliedVersion("1.2.0.0")]
    public interface ICategoryMapping : IEntity, ISupportFeatures<IEntity>
    {
        int KategorieMappingId { get; set; }

        int KategorieId { get; set; }

        IKategorie100000 Category { get; set; }

        int FremdKategorieId { get; set; }

        int Plattform { get; set; }
    }
}
