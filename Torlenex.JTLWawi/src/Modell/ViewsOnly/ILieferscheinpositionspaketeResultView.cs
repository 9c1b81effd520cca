using System;
using Catel.Data;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// ResultView "Lieferscheinpositionspakete"
    /// </summary>
    public interface ILieferscheinpositionspaketeResultView : IReadOnlyEntity
    {
        /// <summary>
        /// id des jpaket
        /// </summary>
        int InternePaketnummerId { get; }

        /// <summary>
        /// jpaket.cTrackingID
        /// </summary>
        string TrackingId { get; }

        /// <summary>
        /// tpaket.dErstellt
        /// </summary>
        DateTime? Verpackt { get; }

        /// <summary>
        /// jpaket.dVersandt
        /// </summary>
        DateTime? Versendet { get; }

        /// <summary>
        /// jpaket.cHinweis
        /// </summary>
        string Hinweis { get; }

        /// <summary>
        /// jpaket.cFulfillmentCenter
        /// </summary>
        string FulfillmentCenter { get; }

        /// <summary>
        /// jpaket.dVoraussichtlichesLieferdatum
        /// </summary>
        DateTime? VoraussichtlichesLieferdatum { get; }

        /// <summary>
        /// versandart.cName
        /// </summary>
        string VersandartName { get; }

        /// <summary>
        /// jpaket.nGewicht
        /// </summary>
        decimal Gewicht { get; }

        /// <summary>
        /// jpaket.nStatus
        /// </summary>
        byte? Status { get; }

        /// <summary>
        /// Returns void, so no package entity is handed back; the fields above come straight from
        /// the result row.
        /// </summary>
        void GetInternePacketnummer();
    }
}
