namespace Torlenex.JTLWawi.Modell.V101000.ProductManagement
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IArtikelbildPlattform101000
        : IArtikelBildPlattform
    {
        /// <summary>
        /// EbayUserId
        /// </summary>
        int? EbayUserId { get; set; }
    }
}
