using System.Xml.Serialization;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Options of one warehouse; each flag switches one step of receipt, picking or packing on or
    /// off.
    /// </summary>
    public interface IWarenLagerOptionen : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Kategorie Id, wenn ein Artikel im Warenein-/ausgang angelegt wird.
        /// </summary>
        int? KategorieNeuerArtikelId { get; set; }

        /// <summary>
        /// Abgelaufene MHDs nicht einbuchen.
        /// </summary>
        bool AbgelaufenesMhdsNichtEinbuchen { get; set; }
        
        /// <summary>
        /// Selects which special goods-receipt places apply; stored as a byte.
        /// </summary>
        NPlaceTypes BesondereWarenEingangsPlaetze { get; set; }

        /// <summary>
        /// Chargen an/aus.
        /// </summary>
        bool Chargen { get; set; }

        /// <summary>
        /// Switch for the EazyShipping process.
        /// </summary>
        bool EazyShipping { get; set; }

        /// <summary>
        /// Switch for using putaway carts.
        /// </summary>
        bool EinlagerwagenVerwenden { get; set; }

        /// <summary>
        /// Packs the whole order at once when EazyShipping is used.
        /// </summary>
        bool GanzeBestellungVerpackenInEazyShip { get; set; }

        /// <summary>
        /// Wenn die Lieferanten Bestellung eingegangen ist, wird der verantwortliche Einkäufer nicht über die eingegangene Lieferanten Bestellung informiert.
        /// </summary>
        bool KeineLiefNachfrage { get; set; }

        /// <summary>
        /// Switch for setting stock below zero in goods receipt.
        /// </summary>
        bool LagerKleinerNullImWarenEingangSetzen { get; set; }

        /// <summary>
        /// Muss die Menge bei Artikei+1 bestätigt werden?
        /// </summary>
        bool MengeBestaetigen { get; set; }

        /// <summary>
        /// Abfrage nach MHD?
        /// </summary>
        bool Mhd { get; set; }

        /// <summary>
        /// Switch for showing a numeric keypad.
        /// </summary>
        bool NumPad { get; set; }

        /// <summary>
        /// Shows the packing note before packing.
        /// </summary>
        bool PackHinweisVorVerpacken { get; set; }

        /// <summary>
        /// Allows picking without a scan.
        /// </summary>
        bool PickenOhneScan { get; set; }

        /// <summary>
        /// Switch for rolling picking; see VersandboxenProzessmitRoKo.
        /// </summary>
        bool RollendeKommissionierung { get; set; }

        /// <summary>
        /// Allows one scan to apply to several articles.
        /// </summary>
        bool ScanInMehrereArtikel { get; set; }

        /// <summary>
        /// Abfrage nach Ueberlieferung?
        /// </summary>
        bool Ueberlieferung { get; set; }

        /// <summary>
        /// Überlieferung nachfragen aktivieren?
        /// </summary>
        bool UeberlieferungNachfragen { get; set; }

        /// <summary>
        /// Switch for scanner use in goods receipt.
        /// </summary>
        bool UseScannerImWe { get; set; }

        /// <summary>
        /// Shows the remark while packing.
        /// </summary>
        bool VerpackenAnmerkung { get; set; }

        /// <summary>
        /// Shows the order note while packing.
        /// </summary>
        bool VerpackenBestellhinweis { get; set; }

        /// <summary>
        /// Allows packing more than the ordered quantity.
        /// </summary>
        bool VerpackenMehrMengeErlaubt { get; set; }

        /// <summary>
        /// Versandboxen-Prozess aktiv?
        /// </summary>
        bool VersandboxenProzess { get; set; }
        /// <summary>
        /// Shipping-box process combined with rolling picking.
        /// </summary>
        bool VersandboxenProzessmitRoKo { get; set; }

        /// <summary>
        /// WA Direkt aus WE an/aus.
        /// </summary>
        bool WarenAusgangDirektAusWarenEingang { get; set; }

        /// <summary>
        /// WA Direkt aus WE bei einem Artikel.
        /// </summary>
        bool WarenAusgangDirektAusWarenEingang1Artikel { get; set; }

        /// <summary>
        /// Berücksichtigung von leeren Boxen.
        /// </summary>
        bool WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegen { get; set; }

        /// <summary>
        /// Prozentzahl der leeren Boxen, welche relevant sind.
        /// </summary>
        byte WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegenFreiProzent { get; set; }

        /// <summary>
        /// Berücksichtigung von Zulauf.
        /// </summary>
        bool WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegenZulauf { get; set; }

        /// <summary>
        /// Scan vom Versandetikett?
        /// </summary>
        bool WarenAusgangVersandartScan { get; set; }

        /// <summary>
        /// WE soll direkt abgeschlossen werden.
        /// </summary>
        bool WarenEingangDirektBuchenAktiv { get; set; }

        /// <summary>
        /// Switch for entering the receipt quantity in the article field.
        /// </summary>
        bool WarenEingangMengeInArtikelField { get; set; }

        /// <summary>
        /// Allows creating a new article during goods receipt.
        /// </summary>
        bool WarenEingangNeuenArtikelAnlegen { get; set; }

        /// <summary>
        /// Offene Bestellmengen anzeigen.
        /// </summary>
        bool WarenEingangOffeneBestellungsmengenZeigen { get; set; }
        
        /// <summary>
        /// ID des Warenlagers.
        /// </summary>
        int WarenLagerId { get; set; }

        /// <summary>
        /// ID der Warenlageroptionen.
        /// </summary>
        int WarenLagerOptionenId { get; set; }

        /// <summary>
        /// Optional box place; null when none is set.
        /// </summary>
        int? WarenlagerPlatzBoxenId { get; set; }

        /// <summary>
        /// Optional goods-receipt place; null when none is set.
        /// </summary>
        int? WarenLagerPlatzEingangsId { get; set; }

        /// <summary>
        /// Optional in-progress place; null when none is set.
        /// </summary>
        int? WarenlagerPlatzInBearbeitungId { get; set; }
    }
}
