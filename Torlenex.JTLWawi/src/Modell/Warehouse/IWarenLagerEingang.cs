namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System;

    /// <summary>
    /// Stock receipt row for one article on one storage place; quantities are decimal so fractional
    /// units can be booked.
    /// </summary>
    public interface IWarenLagerEingang : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Der original Index des enthaltenen Artikels.
        /// </summary>
        int ArtikelId { get; set; }

        /// <summary>
        /// Id des erstellenden Users.
        /// </summary>
        int UserId { get; set; }

        /// <summary>
        /// Der Artikel.
        /// </summary>
        IArtikel Artikel { get; }

        /// <summary>
        /// Benutzer, der den Warenlagereingang erstellt hat.
        /// </summary>
        IBenutzer User { get; set; }

        /// <summary>
        /// Anzahl der Artikel.
        /// </summary>
        decimal Anzahl { get; set; }

        /// <summary>
        /// Tat. Anzahl trotz Retoure.
        /// </summary>
        decimal AnzahlAktuell { get; set; }

        /// <summary>
        /// Anzahl, wenn Packposition fuer einen Artikel.
        /// </summary>
        decimal AnzahlReserviertPickpos { get; set; }

        /// <summary>
        /// Chargennr eines Artikels.
        /// </summary>
        string ChargenNr { get; set; }

        /// <summary>
        /// Einkaufspreis eines Artikels.
        /// </summary>
        decimal EkEinzel { get; set; }

        /// <summary>
        /// Wann wurde der WarenLagerEingang erstellt?
        /// </summary>
        DateTime? Erstellt { get; set; }

        /// <summary>
        /// Datum des Warenlagereingangs (Gueltigkeit).
        /// </summary>
        DateTime? GeliefertAm { get; set; }

        /// <summary>
        /// Optional link to a credit note position; null when the receipt does not come from a
        /// credit note.
        /// </summary>
        int? GutschriftPosId { get; set; }

        /// <summary>
        /// Gutschriftsposition.
        /// </summary>
        IGutschriftPos GutschriftPos { get; }

        /// <summary>
        /// Free text; may be null.
        /// </summary>
        string Kommentar { get; set; }

        /// <summary>
        /// Lagehandingsmittel.
        /// </summary>
        int? LhmId { get; set; }

        /// <summary>
        /// Der Index vom Lieferantenbestellungsposten.
        /// </summary>
        int? LieferantenBestellungPosId { get; set; }

        /// <summary>
        /// LieferantenBestell-Position.
        /// </summary>
        ILieferantenBestellungsPos LieferantenBestellungsPos { get; }

        /// <summary>
        /// Lieferschein-Nummer.
        /// </summary>
        string LieferscheinNr { get; set; }

        /// <summary>
        /// Mindesthaltbarkeitsdatum.
        /// </summary>
        DateTime? Mhd { get; set; }

        /// <summary>
        /// Storage place holding this receipt; required, unlike the optional handling-unit and
        /// session links.
        /// </summary>
        int WarenLagerPlatzId { get; set; }

        /// <summary>
        /// Optional session id; null when the receipt was not booked within a session.
        /// </summary>
        int? SessionId { get; set; }

        /// <summary>
        /// WarenLagerAusgang.
        /// </summary>
        IWarenLagerAusgang WarenLagerAusgang { get; }

        /// <summary>
        /// Index des WarenLagerAusgangs.
        /// </summary>
        int? WarenLagerAusgangId { get; set; }

        /// <summary>
        /// WarenLagerEingang-Index.
        /// </summary>
        int WarenLagerEingangId { get; set; }

        /// <summary>
        /// Ursprungs-Index des WarenLagerEingangs.
        /// </summary>
        int? WarenLagerEingangUrsprungId { get; set; }
    }
}
