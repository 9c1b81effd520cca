/*
 * Holds one row of invoice statistics: order, invoice, customer, payment, language, platform and
 * shipping ids, plus the invoice number, creation time, a factor and cancellation flags. Every
 * member is a settable auto-property and the constructor is empty.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Statistik_RechnungView : Ef.EfBaseEntity
    {

        public System.Nullable<int> AuftragId {get; set;}

        public System.Nullable<int> RechnungId {get; set;}

        public string Rechnungsnr {get; set;}

        /// <summary>
        /// Erstellt is a non-nullable DateTime, so a row that never sets it reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime Erstellt {get; set;}

        public int IstEntwurf {get; set;}

        public System.Nullable<int> KundeId {get; set;}

        public System.Nullable<int> FarbeId {get; set;}

        public System.Nullable<int> FirmaHistoryId {get; set;}

        public System.Nullable<int> BenutzerId {get; set;}

        public System.Nullable<int> ZahlungsartId {get; set;}

        public System.Nullable<int> SpracheId {get; set;}

        public string VersandlandIso {get; set;}

        public System.Nullable<int> PlattformId {get; set;}

        public System.Nullable<int> VersandArtId {get; set;}

        public decimal Faktor {get; set;}

        /// <summary>
        /// The three flags use three types: Storno is a bool, Korrigiert an int and
        /// IstExterneRechnung a byte, so each is tested in a different way.
        /// </summary>
        public bool Storno {get; set;}

        public int Korrigiert {get; set;}

        public byte IstExterneRechnung {get; set;}


        public Statistik_RechnungView()
        {
        }
    }
}
#pragma warning restore 1591
