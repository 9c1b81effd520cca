namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Assigns an identifier of one NPriceCheckProductType to an article.
    /// </summary>
    public interface IPriceCheckProductIds : IEntity, ISupportFeatures<IEntity>
    {
        int PreischeckArtikelIdsId { get; set; }
        int ArtikelId { get; set; }
        IArtikel Product { get; set; }

        /// <summary>
        /// Sets 255 as the longest ProductId for validators that read MaxLength from this member.
        /// </summary>
        [MaxLength(255)]
        string ProductId { get; set; }
        NPriceCheckProductType ProductIdType { get; set; }
    }
}
