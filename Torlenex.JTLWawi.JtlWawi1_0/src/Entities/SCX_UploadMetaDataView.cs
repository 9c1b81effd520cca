using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// SCX_UploadMetaDataView
    /// </summary>
    public class SCX_UploadMetaDataView : EfBaseEntity
    {
        /// <summary>
        /// A read-only view row; it has no primary key comment and no rowversion, so changes here
        /// are not written back through concurrency checks.
        /// </summary>
        public int UploadDataId { get; set; } // SCX_UploadData_Id
        public int OrderId { get; set; } // auftrag_id
        /// <summary>
        /// Detected from column [type]
        /// </summary>
        public byte Type { get; set; } // type
        /// <summary>
        /// Detected from column [SellerID]
        /// </summary>
        public string SellerId { get; set; } // SellerID
        /// <summary>
        /// Detected from column [ExterneAuftragsnummer]
        /// </summary>
        public string ExterneAuftragsnummer { get; set; } // ExterneAuftragsnummer
        /// <summary>
        /// Rechnungsnr and Channel are text from the view and may be null where no invoice or
        /// channel matches.
        /// </summary>
        public string Rechnungsnr { get; set; } // Rechnungsnr
        public string Channel { get; set; } // Channel
        /// <summary>
        /// AuftragId
        /// </summary>
        public int AuftragId { get; set; } // AuftragId
        /// <summary>
        /// RechnungId is non-nullable here, unlike SCX_UploadData.RechnungId, so the view only
        /// yields rows with an invoice.
        /// </summary>
        public int RechnungId { get; set; } // RechnungId
    }
}
