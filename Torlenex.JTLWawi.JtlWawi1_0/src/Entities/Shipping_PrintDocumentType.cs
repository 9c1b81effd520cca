/*
 * Names a print document type by a byte id, so at most 256 distinct ids fit, with a name of up to
 * 255 characters and a row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Shipping_PrintDocumentType : EfBaseEntity
    {
        public byte PrintDocumentTypeId { get; set; } // kPrintDocumentType (Primary key)
        public string DokumentName { get; set; } // cDokumentName (length: 255)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
