/*
 * Describes one order for VAT id correction: order number and date, shipping, delivery and billing
 * countries with ISO codes, the customer's VAT id, and current versus target VAT id strings.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Steuern_UstIdKorrekturView : Ef.EfBaseEntity
    {

        public int AuftragId {get; set;}

        public string Auftragsnummer {get; set;}

        public System.DateTime Auftragsdatum {get; set;}

        public string Versandland {get; set;}

        public string VersandlandIso {get; set;}

        public string Lieferland {get; set;}

        public string LieferlandIso {get; set;}

        public string Rechnungsland {get; set;}

        public string RechnungslandIso {get; set;}

        public string KundeUstId {get; set;}

        /// <summary>
        /// RechnungVorhanden and RechnungskorrekturVorhanden are ints, not bools, so whether an
        /// invoice or correction exists is read by comparing numbers.
        /// </summary>
        public int RechnungVorhanden {get; set;}

        public int RechnungskorrekturVorhanden {get; set;}

        public string IstUmsatzsteueridentnummer {get; set;}

        public string SollUmsatzsteueridentnummer {get; set;}


        public Steuern_UstIdKorrekturView()
        {
        }
    }
}
#pragma warning restore 1591
