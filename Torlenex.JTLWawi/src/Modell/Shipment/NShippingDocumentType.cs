using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// Dokumenttyp
    /// </summary>
    public enum NShippingDocumentType
    {
        /// <summary>
        /// Etikett
        /// </summary>
        [Display(Name = "Versandetikett")]
        ShippingLabel = 0,

        /// <summary>
        /// Retourenetikett
        /// </summary>
        [Display(Name = "Returenetikett")]
        ReturnLabel = 10,

        /// <summary>
        /// Exportdokument
        /// </summary>
        [Display(Name = "Exportdokumente")]
        ExportDocument = 20,

        /// <summary>
        /// Frachtbeleg
        /// </summary>
        [Display(Name = "Beleg")]
        Receipt = 30,
      
        /// <summary>
        /// Nachnahme-Dokument
        /// </summary>
        [Display(Name = "Nachnahme-Dokumente")]
        CodDocument = 40
    }
}
