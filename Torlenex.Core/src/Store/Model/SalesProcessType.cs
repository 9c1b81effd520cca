namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Art des Verkaufsprozess
    /// </summary>
    public enum SalesProcessType
    {
        /// <summary>
        /// Unbekannt
        /// </summary>
        Unkown,
        /// <summary>
        /// Angebot
        /// </summary>
        Offer,
        /// <summary>
        /// Auftrag
        /// </summary>
        Order,
        /// <summary>
        /// Rechnung
        /// </summary>
        Invoice,
        /// <summary>
        /// Lieferschein
        /// </summary>
        DeliverSlip,
        /// <summary>
        /// Gutschrift
        /// </summary>
        CreditNote,
        /// <summary>
        /// Umlagerung
        /// </summary>
        Rearrangement
    }
}
