/*
 * Header row of a fulfillment billing, with required user, customer, company and
 * fulfillment-supplier ids, a number and a note. Its period starts at AbrechnungVon, and the end,
 * AbrechnungBis, may be null. BestellungId, AuftragErstellt and the byte-valued Storno are all
 * optional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class FulfillmentNetwork_Abrechnung : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbrechnungId { get; set; }
        public int BenutzerId { get; set; }
        public int KundeId { get; set; }
        public int FirmaId { get; set; }
        public int FulfillmentLieferantId { get; set; }
        public string AbrechnungsNummer { get; set; }
        public string Anmerkung { get; set; }
        public System.DateTime AbrechnungVon { get; set; }
        public Nullable<System.DateTime> AbrechnungBis { get; set; }
        public Nullable<int> BestellungId { get; set; }
        public Nullable<System.DateTime> AuftragErstellt { get; set; }
        public Nullable<byte> Storno { get; set; }
    }
}
