using Torlenex.JTLWawi.Modell.ViewsOnly.V120000;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Schnittstelle für IPicklistenpositionen
    /// </summary>
    public interface IPicklistenpositionenResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklistenId
        /// </summary>
        int PicklistenId
        {
            // Key of the pick list this row belongs to; rows are read-only, so there is no setter
            // to change the assignment.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Anzahl
        /// </summary>
        decimal Anzahl
        {
            // Decimal so partial quantities of divisible articles can appear on a position.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von OrderNumber
        /// </summary>
        string OrderNumber
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von DeliverySlipNumber
        /// </summary>
        string DeliverySlipNumber
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von OrderArticleNumber
        /// </summary>
        string OrderArticleNumber
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelBezeichnung
        /// </summary>
        string ArtikelBezeichnung
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von StandardArticleBezeichnung
        /// </summary>
        string StandardArticleBezeichnung
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        int? Status
        {
            // Nullable: a position may have no status row yet, so callers must handle null before
            // comparing states.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IstStueckliste
        /// </summary>
        bool IstStueckliste
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LetzterStatusBenutzername
        /// </summary>
        string LetzterStatusBenutzername
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelId
        /// </summary>
        int ArtikelId
        {
            // Non-nullable here, unlike the pick list position table, so every row of this view
            // refers to an article.
            get;
        }

        /// <summary>
        /// Holt die zugehörige Picklistenposition
        /// </summary>
        /// <returns></returns>
        void GetPickliste();

        /// <summary>
        /// Holt Artikel
        /// </summary>
        /// <returns></returns>
        IArtikel GetArtikel();
    }
}
