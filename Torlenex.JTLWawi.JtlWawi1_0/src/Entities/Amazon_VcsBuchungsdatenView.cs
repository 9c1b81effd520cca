using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsBuchungsdatenView : EfBaseEntity
    {
        public int UserId { get; set; } // kUser (Primary key)
        public string OrderId { get; set; } // cOrderId (length: 30)
        public string AmazonRechnungsNr { get; set; } // cAmazonRechnungsNr (length: 100)
        public string TransactionType { get; set; } // cTransactionType (length: 50)
        public int BuchungsTyp { get; set; } // nBuchungsTyp (Primary key)
        public System.DateTime? Versanddatum { get; set; } // dVersanddatum
        public System.DateTime? Kaufdatum { get; set; } // dKaufdatum
        public string SendungsId { get; set; } // cSendungsId (length: 30)
        public string TransactionId { get; set; } // cTransactionId (length: 30)
        public string HaendlerUstId { get; set; } // cHaendlerUstId (length: 30)
        public string KauferUstId { get; set; } // cKauferUstId (length: 30)
        public string RechnungsUrl { get; set; } // cRechnungsUrl (length: 500)
        public int? Status { get; set; } // nStatus
    }
}
