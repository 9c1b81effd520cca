using Catel.Data;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// ResultView "PicklistePos"
    /// </summary>
    public interface IPicklistePosResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Picklistenid
        /// </summary>
        int PicklistenId { get; }

        /// <summary>
        /// Anzahl
        /// </summary>
        decimal Anzahl { get; }

        /// <summary>
        /// Auftragsnr
        /// </summary>
        string OrderNumber { get; }

        /// <summary>
        /// Lieferscheinnr
        /// </summary>
        string DeliverySlipNumber { get; }

        /// <summary>
        /// Artikelnr
        /// </summary>
        string OrderArticleNumber { get; }

        /// <summary>
        /// Artikelbezeichnung
        /// </summary>
        string ArtikelBezeichnung { get; }

        /// <summary>
        /// Artikelname
        /// </summary>
        string StandardArticleBezeichnung { get; }

        /// <summary>
        /// Status
        /// </summary>
        int? Status { get; }

        /// <summary>
        /// SK
        /// </summary>
        bool IstStueckliste { get; }

        /// <summary>
        /// AbpicktBenutzername
        /// </summary>
        string LetzterStatusBenutzername { get; }

        /// <summary>
        /// Returns void, so callers get no pick list entity from it; PicklistenId above is the key.
        /// </summary>
        void GetPickliste();
    }
}
