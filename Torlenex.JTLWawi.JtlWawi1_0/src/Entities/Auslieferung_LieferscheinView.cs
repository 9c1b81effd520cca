namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_LieferscheinView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinView in the schema.
    /// </summary>
    public partial class Auslieferung_LieferscheinView : EfBaseEntity
    {
        /// <summary>
        /// LieferantenBestellungId is part of the key yet nullable, so rows with no supplier order
        /// carry null in the key.
        /// </summary>
        public int LieferscheinId { get; set; } // LieferscheinId (Primary key)
        public int BestellungId { get; set; } // BestellungId (Primary key)
        /// <summary>
        /// EF6 cannot track a key column holding null; such rows may come back null or fail to
        /// materialise.
        /// </summary>
        public int? LieferantenBestellungId { get; set; } // LieferantenBestellungId (Primary key)
        public int BenutzerId { get; set; } // BenutzerId
        public string LieferscheinNr { get; set; } // LieferscheinNr
        public string BestellNr { get; set; } // BestellNr
        public int FirmaId { get; set; } // FirmaId
        public int? VersandartId { get; set; } // VersandartId
        public int KundeId { get; set; } // KundeId
        public string KundenNr { get; set; } // KundenNr
        public int? LieferadresseId { get; set; } // LieferadresseId
        public int SpracheId { get; set; } // SpracheId
        public string Hinweis { get; set; } // Hinweis
        /// <summary>
        /// Timestamps stay null until the note is mailed, created or printed.
        /// </summary>
        public System.DateTime? MailVersand { get; set; } // MailVersand
        public System.DateTime? Erstellt { get; set; } // Erstellt
        public System.DateTime? Gedruckt { get; set; } // Gedruckt
        public int? Fulfillment { get; set; } // Fulfillment
        /// <summary>
        /// Snapshot of the delivery address fields as held by the view, not a reference to a
        /// customer address.
        /// </summary>
        public string LieferadresseKundenNr { get; set; } // LieferadresseKundenNr
        public string LieferadresseTitel { get; set; } // LieferadresseTitel
        public string LieferadresseAnrede { get; set; } // LieferadresseAnrede
        public string LieferadresseFirma { get; set; } // LieferadresseFirma
        public string LieferadresseVorname { get; set; } // LieferadresseVorname
        public string LieferadresseNachname { get; set; } // LieferadresseNachname
        public string LieferadresseZusatz { get; set; } // LieferadresseZusatz
        public string LieferadresseAdressZusatz { get; set; } // LieferadresseAdressZusatz
        public string LieferadresseStrasse { get; set; } // LieferadresseStrasse
        public string LieferadressePlz { get; set; } // LieferadressePlz
        public string LieferadresseOrt { get; set; } // LieferadresseOrt
        public string LieferadresseBundesland { get; set; } // LieferadresseBundesland
        public string LieferadresseLand { get; set; } // LieferadresseLand
        public string LieferadresseLandIso { get; set; } // LieferadresseLandIso
        public string LieferadresseMail { get; set; } // LieferadresseMail
        public string LieferadresseTelefon { get; set; } // LieferadresseTelefon
        public string LieferadresseFax { get; set; } // LieferadresseFax
        public string LieferadresseMobil { get; set; } // LieferadresseMobil
        public int? SessionId { get; set; } // SessionId
        /// <summary>
        /// Sender company details come with each row, so they repeat on every note of the same
        /// company.
        /// </summary>
        public string FirmaName { get; set; } // FirmaName
        public string FirmaStrasse { get; set; } // FirmaStrasse
        public string FirmaPlz { get; set; } // FirmaPlz
        public string FirmaOrt { get; set; } // FirmaOrt
        public string FirmaLandIso { get; set; } // FirmaLandIso
        public string FirmaTelefon { get; set; } // FirmaTelefon
        public string FirmaFax { get; set; } // FirmaFax
        public string FirmaMail { get; set; } // FirmaMail
        /// <summary>
        /// IstVersendet is an int and KomplettAusgeliefert a byte; both are flags, not bools.
        /// </summary>
        public int IstVersendet { get; set; } // IstVersendet
        public byte KomplettAusgeliefert { get; set; } // KomplettAusgeliefert

    }

}
// </auto-generated>
