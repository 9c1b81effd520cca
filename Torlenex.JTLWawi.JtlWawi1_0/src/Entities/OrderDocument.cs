/*
 * Entity Framework row class for a document stored with an order, holding its bytes, type, size,
 * extension, creation and change times. The constructor fills the byte array before anything else
 * runs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderDocument : EfBaseEntity, IOrderDocument
    {
        public int BestellungDokumentId { get; set; }
        public int BestellungId { get; set; }
        public byte[] Dokument { get; set; }
        /// <summary>
        /// Stored as an NOrderDocumentTyp enum, not as a raw number.
        /// </summary>
        public NOrderDocumentTyp DokumentTyp { get; set; }
        /// <summary>
        /// Dateigroesse is a separate field and is not derived from Dokument.Length.
        /// </summary>
        public int Dateigroesse { get; set; }
        public string Dateierweiterung { get; set; }
        public DateTime Erstellt { get; set; }
        /// <summary>
        /// Nullable, so a document that was never changed carries no change time.
        /// </summary>
        public DateTime? Aenderung { get; set; }
        public byte[] Rowversion { get; set; }
    
        public OrderDocument()
        {
            InitializePartial();
        }
        
        void InitializePartial()
        {
            // Starts as an empty array, so Dokument is not null on a new instance until a caller
            // assigns null.
            this.Dokument = new byte[0];
        }
    }
}
