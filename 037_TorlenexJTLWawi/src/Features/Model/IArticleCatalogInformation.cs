namespace Torlenex.JTLWawi.Features.Model
{
    /// <summary>
    /// Katalogdaten eines Artikels in einem Shop; nach der Verarbeitung wird er als erledigt markiert.
    /// </summary>
    public interface IArticleCatalogInformation : IArticleBaseInformation
    {
        /// <summary>
        /// Markiert den Eintrag als verarbeitet (<see cref="IArticleBaseInformation.IsFinished"/>).
        /// </summary>
        void SetFinished();
    }
}
