/*
 * Holds one customer record as public auto-properties on an EfBaseEntity subclass, with no logic
 * of its own. Every member except KundeId and KundeDebitorennummer is a string that starts as null
 * when an instance is built in code.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardKundeView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int KundeId { get; set; }
        public string KundenNr { get; set; }
        public string KundeEbayName { get; set; }
        public string Kundengruppe { get; set; }
        public string KundeFirma { get; set; }
        public string KundeAnrede { get; set; }
        public string KundeTitel { get; set; }
        public string KundeVorname { get; set; }
        public string KundeNachname { get; set; }
        public string KundeStrasse { get; set; }
        public string KundeAdresszusatz { get; set; }
        public string KundePlz { get; set; }
        public string KundeOrt { get; set; }
        public string KundeLand { get; set; }
        public string KundeTelefon { get; set; }
        public string KundeMobil { get; set; }
        public string KundeFax { get; set; }
        /// <summary>
        /// KundeDebitorennummer is a plain int, so an unassigned value reads as 0 rather than null,
        /// unlike the nullable Debitorennr on the order class.
        /// </summary>
        public int KundeDebitorennummer { get; set; }
        public string KundeMail { get; set; }
        public string KundeZusatz { get; set; }
        public string KundePostId { get; set; }
        public string KundeBundesland { get; set; }
        public string KundeIso { get; set; }
        public string KundeUstid { get; set; }
    }
}
