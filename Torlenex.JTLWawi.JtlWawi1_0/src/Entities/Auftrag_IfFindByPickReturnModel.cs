/*
 * Plain data holder with one settable auto-property per value and no base class, constructor logic
 * or behaviour, unlike the entity classes here that derive from EfBaseEntity. Properties with a
 * nullable type (int?, decimal?, DateTime?) can carry a missing value. Every other value type
 * falls back to its default when not assigned, such as 0 for int, false for bool and
 * DateTime.MinValue for DateTime, while the strings and the byte array stay null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    // Auftrag_IfFindByPickReturnModel
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_IfFindByPickReturnModel in the schema.
    /// </summary>
    public partial class Auftrag_IfFindByPickReturnModel
    {
        public int kAuftrag { get; set; }
        public int kBenutzer { get; set; }
        public int? kKunde { get; set; }
        public string cAuftragsNr { get; set; }
        public byte nType { get; set; }
        /// <summary>
        /// Non-nullable, unlike dErstelltWawi and the other date properties further down, so an
        /// unassigned value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime dErstellt { get; set; }
        public int? kShopauftrag { get; set; }
        public byte nBeschreibung { get; set; }
        public string cInet { get; set; }
        public string cWaehrung { get; set; }
        public decimal fFaktor { get; set; }
        public int? kShop { get; set; }
        public int kFirmaHistory { get; set; }
        public int? kPlattform { get; set; }
        public int kSprache { get; set; }
        public string cExterneAuftragsnummer { get; set; }
        public int? nSteuereinstellung { get; set; }
        public string cEbayUsername { get; set; }
        public string cShopZahlungsmodul { get; set; }
        /// <summary>
        /// Several n-prefixed members are bool while others such as nType are byte or int, so the
        /// prefix alone does not tell the type.
        /// </summary>
        public bool nHatUpload { get; set; }
        public decimal fZusatzGewicht { get; set; }
        public string cVersandlandISO { get; set; }
        public string cVersandlandBundeslandKuerzel { get; set; }
        public string cVersandlandWaehrung { get; set; }
        public decimal fVersandlandWaehrungFaktor { get; set; }
        public int? kVersandArt { get; set; }
        public int? nZahlungszielTage { get; set; }
        public DateTime? dVoraussichtlichesLieferdatum { get; set; }
        public DateTime? dAuslieferdatum { get; set; }
        public decimal? fSkonto { get; set; }
        public int? nSkontoTage { get; set; }
        public int? kVorgangsstatus { get; set; }
        public bool nStorno { get; set; }
        public int nKomplettAusgeliefert { get; set; }
        public int nLieferPrioritaet { get; set; }
        public bool nPremiumVersand { get; set; }
        public int? kRueckhaltegrund { get; set; }
        public int? kZahlungsart { get; set; }
        public int? kWarenlager { get; set; }
        public byte nIstExterneRechnung { get; set; }
        public byte nIstReadOnly { get; set; }
        public int? nMaxLiefertage { get; set; }
        public string cOutboundId { get; set; }
        public int? kFulfillmentLieferant { get; set; }
        public string cUstId { get; set; }
        public bool nArchiv { get; set; }
        public bool nReserviert { get; set; }
        public int? nDebitorennr { get; set; }
        public byte nAuftragStatus { get; set; }
        public string cKundenAuftragsnummer { get; set; }
        public string cAmazonServiceLevel { get; set; }
        public DateTime? dExternesErstelldatum { get; set; }
        public int? kFarbe { get; set; }
        public decimal fFinanzierungskosten { get; set; }
        public int? kAuftragQuelle { get; set; }
        public int? nAuftragQuelleAktion { get; set; }
        public int? kArtikelKarton { get; set; }
        /// <summary>
        /// Held as a raw byte array, so two instances must be compared by array contents, not by
        /// reference, when checking them for equality.
        /// </summary>
        public byte[] bRowversion { get; set; }
        public string cKundenNr { get; set; }
        public int? kKundengruppe { get; set; }
        public System.DateTime? dErstelltWawi { get; set; }
        public System.DateTime? dAuslieferungAb { get; set; }
        public int? kAmazonUser { get; set; }
        public string cKundeUstId { get; set; }
        public bool nPending { get; set; }
        /// <summary>
        /// This is a non-nullable int like kBenutzer, whereas most other k-prefixed members are
        /// int?, so a missing value here shows up as 0.
        /// </summary>
        public int kBenutzerErstellt { get; set; }
    }

}
// </auto-generated>
