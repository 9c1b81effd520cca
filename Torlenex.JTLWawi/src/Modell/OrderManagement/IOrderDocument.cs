/*
 * Declares a document kept per order: its bytes, NOrderDocumentTyp, size and extension, with a
 * required Erstellt and an optional Aenderung time.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    using System;
    using SettingHelper;

    [SuppliedVersion("1.1.91.0")]
    public interface IOrderDocument : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int BestellungDokumentId { get; set; }

        int BestellungId { get; set; }

        /// <summary>
        /// Dokument has only a getter, so code holding this interface can read the bytes but not
        /// assign them.
        /// </summary>
        byte[] Dokument { get; }
        
        NOrderDocumentTyp DokumentTyp { get; set; }

        int Dateigroesse { get; set; }

        string Dateierweiterung { get; set; }

        DateTime Erstellt { get; set; }

        DateTime? Aenderung { get; set; }
    }
}
