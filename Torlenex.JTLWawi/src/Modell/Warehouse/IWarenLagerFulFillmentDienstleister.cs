namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Per-warehouse settings for a fulfillment provider: which forms are used and whether order
    /// and delivery slip are printed, faxed or mailed.
    /// </summary>
    public interface IWarenLagerFulFillmentDienstleister : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Die ID, auf dem Formular des Auftrages befindet.
        /// </summary>
        int? FormularFulfillmentAuftragId { get; set; }

        /// <summary>
        /// Die ID, auf dem der Lieferschein liegt.
        /// </summary>
        int? FormularLieferscheinId { get; set; }

        /// <summary>
        /// ID des FulfillmentDienstleisters.
        /// </summary>
        int? FulfillmentDienstleisterId { get; set; }

        /// <summary>
        /// Soll der Fulfillmentauftrag gedruckt werden?
        /// </summary>
        bool DruckFullFillment { get; set; }

        /// <summary>
        /// Soll der Lieferschein gedruckt werden?
        /// </summary>
        bool DruckLieferschein { get; set; }

        /// <summary>
        /// Soll der Fulfillmentauftrag gefaxt werden?
        /// </summary>
        bool FaxFullFillment { get; set; }

        /// <summary>
        /// Soll der Lieferschein gefaxt werden?
        /// </summary>
        bool FaxLieferschein { get; set; }

        /// <summary>
        /// Soll der Fulfillmentauftrag gemailt werden?
        /// </summary>
        bool MailFullFillment { get; set; }

        /// <summary>
        /// Soll der Lieferschein gemailt werden?
        /// </summary>
        bool MailLieferschein { get; set; }

        /// <summary>
        /// Lager-ID.
        /// </summary>
        int WarenLagerId { get; set; }
    }
}
