namespace Torlenex.JTLWawi.Features.Model
{
    /// <summary>
    /// Katalogdaten eines Artikels in einem Shop (mit Preis, wie die Preisabfragen); nach der Verarbeitung wird er als erledigt markiert.
    /// </summary>
    public interface IArticleCatalogInformation : IArticlePriceInformation, IArticleStockInformation
    {
        /// <summary>
        /// Markiert den Eintrag als verarbeitet (<see cref="IArticleBaseInformation.IsFinished"/>).
        /// </summary>
        void SetFinished();
    }
}
