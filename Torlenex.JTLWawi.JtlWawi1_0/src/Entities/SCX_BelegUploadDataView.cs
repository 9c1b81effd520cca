using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_BelegUploadDataView : EfBaseEntity
    {
        public int BelegUploadQueueId { get; set; } // kBelegUploadQueue (Primary key)
        public int OrderId { get; set; } // kOrder (Primary key)
        public byte Belegtyp { get; set; } // nBelegtyp (Primary key)
        public string SellerId { get; set; } // cSellerId (Primary key) (length: 50)
        public string ExterneAuftragsnummer { get; set; } // cExterneAuftragsnummer (Primary key) (length: 50)
        public string Belegnummer { get; set; } // cBelegnummer (Primary key) (length: 50)
        public string Channel { get; set; } // cChannel (Primary key) (length: 15)
        public int AuftragId { get; set; } // kAuftrag (Primary key)
        public int BelegId { get; set; } // kBeleg (Primary key)
        public int Status { get; set; } // nStatus (Primary key)
        public int UploadVersuche { get; set; } // nUploadVersuche (Primary key)
    }
}
