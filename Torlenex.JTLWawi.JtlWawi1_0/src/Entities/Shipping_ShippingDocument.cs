namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_ShippingDocument
    public class Shipping_ShippingDocument: Ef.EfBaseEntity
    {
        /// <summary>
        /// Document stored for a shipment, held as raw bytes in Data.
        /// </summary>
        public int ShippingDocumentId { get; set; } // kShippingDocument (Primary key)
        public int VersandId { get; set; } // kVersand
        public byte Typ { get; set; } // nTyp
        public byte[] Data { get; set; } // bData
        /// <summary>
        /// Hash of the document, limited to 255 characters.
        /// </summary>
        public string Hash { get; set; } // cHash (length: 255)
        public System.DateTime Date { get; set; } // dDate
        /// <summary>
        /// Row version used for optimistic concurrency checks on update.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion
    }
}
