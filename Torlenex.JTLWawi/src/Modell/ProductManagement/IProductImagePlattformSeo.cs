namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    /// <summary>
    /// Holds an Alternativtext per language for one IArtikelBildPlattform, with each link given as
    /// an id and a navigation.
    /// </summary>
    public interface IProductImagePlattformSeo : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelbildPlattformSeoId { get; set; }

        int ArtikelbildPlattformId { get; set; }

        IArtikelBildPlattform ProductImagePlattform { get; set; }

        int SpracheId { get; set; }

        ISpracheUsed Language { get; set; }

        string Alternativtext { get; set; }
    }
}
