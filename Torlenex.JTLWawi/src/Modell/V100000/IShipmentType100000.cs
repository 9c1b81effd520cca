using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IShipmentType100000
         : IMultiLanguage<IShipmentMethodLanguage>, IShipmentType
    {
        /// <summary>
        /// Priorität der Versandart
        /// </summary>
        byte Priority { get; set; }

        /// <summary>
        /// Versand Etiketten Ausdrucken
        /// </summary>
        bool PrintLabels { get; set; }

        /// <summary>
        /// Drucker Etiketten Dialog anzeigen
        /// </summary>
        bool LabelsStartPrompt { get; set; }

        /// <summary>
        /// Versandetiketten Drucken
        /// </summary>
        int? LabelsFormId { get; set; }

        /// <summary>
        /// Versand Etiketten Erstellen
        /// </summary>
        Modell.Shipment.NShipmentInterface UseShipmentInterface { get; set; }

        /// <summary>
        /// URL für Tracking
        /// </summary>
        string TrackingUrlTemplate { get; set; }

        /// <summary>
        /// Amazon Carrier Code
        /// </summary>
        string AmazonCarrierCode { get; set; }

        /// <summary>
        /// eBay Carrier Code
        /// </summary>
        string EbayCarrierCode { get; set; }

        /// <summary>
        /// ShipmentDataExportTemplate
        /// </summary>
        int ShipmentDataExportTemplateId { get; set; }

        /// <summary>
        /// ShipmentDataImportTemplate
        /// </summary>
        int? ShipmentDataImportTemplateId { get; set; }
    }
}
