/*
 * Entity gathering, for each upload, the upload and order ids, a type byte, the seller, the
 * channel, the external order number, and the credit note number together with the order and
 * credit note ids.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_InvoiceCorrectionUploadMetaDataView : EfBaseEntity
    {

        public int UploadDataId { get; set; }

        public int OrderId { get; set; }

        public byte Type { get; set; }

        public string SellerId { get; set; }

        public string ExterneAuftragsnummer { get; set; }

        public string GutschriftNr { get; set; }

        public string Channel { get; set; }

        public int AuftragId { get; set; }

        public int GutschriftId { get; set; }
    }
}
