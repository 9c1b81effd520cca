using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class IntervallZahlungsInfo : EfBaseEntity
    {
        public int IntervallId { get; set; } // kIntervall (Primary key)
        public string BankName { get; set; } // cBankName (length: 255)
        public string Blz { get; set; } // cBLZ (length: 32)
        public string KontoNr { get; set; } // cKontoNr (length: 32)
        public string KartenNr { get; set; } // cKartenNr (length: 32)
        public string Gueltigkeit { get; set; } // cGueltigkeit (length: 12)
        public string Cvv { get; set; } // cCVV (length: 4)
        public string KartenTyp { get; set; } // cKartenTyp (length: 32)
        public string Inhaber { get; set; } // cInhaber (length: 255)
        public string Iban { get; set; } // cIBAN (length: 32)
        public string Bic { get; set; } // cBIC (length: 32)
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
