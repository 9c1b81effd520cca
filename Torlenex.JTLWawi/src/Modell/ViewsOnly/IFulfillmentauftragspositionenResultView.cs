using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// "FulfillmentauftragspositionenResult"
    /// </summary>
    public interface IFulfillmentauftragspositionenResultView : IReadOnlyEntity
    {
        /// <summary>
        /// FulfillmentAuftragPosId
        /// </summary>
        int FulfillmentAuftragPosId { get; }

        /// <summary>
        /// ArtikelNummer
        /// </summary>
        string ArtikelNummer { get; }

        /// <summary>
        ///  ArtikelName
        /// </summary>
        string ArtikelName { get; }

        /// <summary>
        /// Anzahl
        /// </summary>
        decimal Anzahl { get; }

        /// <summary>
        /// Status
        /// </summary>
        int? Status { get; }

        /// <summary>
        /// GeschenkText der sich auf den Artikel bezieht.
        /// </summary>
        string ArtikelGeschenkText { get; }

        /// <summary>
        /// Hinweis
        /// </summary>
        string ArtikelHinweis { get; }

        /// <summary>
        /// SerienChargenSnr, für serialize / charge
        /// </summary>
        string IdentCode { get; }

        /// <summary>
        /// Fehler-Typ für den Report
        /// </summary>
        string ErrorType { get; }

        /// <summary>
        /// Fehlercode / Mappingcode
        /// </summary>
        int? ErrorCode { get; }

        /// <summary>
        /// Fehler-Meldung
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// Abhilfe / Aktion
        /// </summary>
		string Abhilfe { get; }

        /// <summary>
        /// ArtikelId-Bezug
		/// </summary>
		int? ArtikelId { get; }
		/// <summary>
		/// Returns void, unlike the other Get methods, so callers get no entity back from it.
		/// </summary>
		void GetFulfillmentAuftragsPos();
        /// <summary>
        /// ArtikelId is nullable, so a position may have no article to resolve.
        /// </summary>
        IArtikel GetArtikel();
    }
}
