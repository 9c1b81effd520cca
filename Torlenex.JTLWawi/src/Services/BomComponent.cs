using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Eine Komponente einer (virtuellen) Stückliste: der Artikel und seine Menge.
    /// </summary>
    public class BomComponent
    {
        public BomComponent(IArtikel product, decimal quantity)
        {
            Product = product;
            Quantity = quantity;
        }

        /// <summary>
        /// Artikel der Komponente; null, wenn der genannte Artikel unbekannt ist.
        /// </summary>
        public IArtikel Product { get; }

        public decimal Quantity { get; }
    }
}
