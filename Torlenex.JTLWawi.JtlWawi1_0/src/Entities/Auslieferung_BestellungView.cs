namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_BestellungView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellungView in the schema.
    /// </summary>
    public partial class Auslieferung_BestellungView : EfBaseEntity
    {
        /// <summary>
        /// One row per order, carrying only the delivery and billing address fields needed for
        /// shipping.
        /// </summary>
        public int BestellungId { get; set; } // BestellungId (Primary key)
        public int BenutzerId { get; set; } // BenutzerId
        /// <summary>
        /// KundeId is non-null here, although the order result model allows a null customer.
        /// </summary>
        public int KundeId { get; set; } // KundeId
        public string BestellNr { get; set; } // BestellNr
        public int? VersandartId { get; set; } // VersandartId
        public string LieferadressePlz { get; set; } // LieferadressePlz
        public string LieferadresseLand { get; set; } // LieferadresseLand
        public string RechnungsadresseFirma { get; set; } // RechnungsadresseFirma
        public string RechnungsadresseVorname { get; set; } // RechnungsadresseVorname
        public string RechnungsadresseNachname { get; set; } // RechnungsadresseNachname
        public string RechnungsadresseStrasse { get; set; } // RechnungsadresseStrasse
        public string RechnungsadressePlz { get; set; } // RechnungsadressePlz
        public string RechnungsadresseOrt { get; set; } // RechnungsadresseOrt
        public int? KundengruppeId { get; set; } // KundengruppeId
        /// <summary>
        /// Hold reason as text; null when nothing is holding the order back.
        /// </summary>
        public string Rueckhaltegrund { get; set; } // Rueckhaltegrund

    }

}
// </auto-generated>
