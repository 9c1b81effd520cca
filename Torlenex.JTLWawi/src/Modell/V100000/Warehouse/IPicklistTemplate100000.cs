using System;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IPicklistTemplate100000
    {
        /// <summary>
        /// Alle ohne Versandart
        /// </summary>
        bool AlleOhneVersandart { get; set; }

        /// <summary>
        /// Alle ohne Warengruppe
        /// </summary>
        bool AlleOhneWarengruppe { get; set; }

        /// <summary>
        /// Alle ohne Zahlungsart
        /// </summary>
        bool AlleOhneZahlungsart { get; set; }

        /// <summary>
        /// Erstellt
        /// </summary>
        DateTime? Angelegt { get; set; }

        /// <summary>
        /// Max Artikel
        /// </summary>
        int? AnzahlArtikelAuftragMax { get; set; }

        /// <summary>
        /// Min Artikel
        /// </summary>
        int? AnzahlArtikelAuftragMin { get; set; }

        /// <summary>
        /// Anzahl Bestellungen
        /// </summary>
        int? AnzahlBestellungen { get; set; }

        /// <summary>
        /// Artikel Breite Bis
        /// </summary>
        int ArtikelBreiteBis { get; set; }

        /// <summary>
        /// Artikel Breite Von
        /// </summary>
        int ArtikelBreiteVon { get; set; }

        /// <summary>
        /// Artikel Höhe Bis
        /// </summary>
        int ArtikelHoeheBis { get; set; }

        /// <summary>
        /// Artikel Höhe Von
        /// </summary>
        int ArtikelHoeheVon { get; set; }

        /// <summary>
        /// Artikel Länge Bis
        /// </summary>
        int ArtikelLaengeBis { get; set; }

        /// <summary>
        /// Artikel Länge Von
        /// </summary>
        int ArtikelLaengeVon { get; set; }

        /// <summary>
        /// Auftragskennzeichnung
        /// </summary>
        string Auftragkennzeichnung { get; set; }

        /// <summary>
        /// Auftragsart
        /// </summary>
        NPicklistOrderType AuftragsArt { get; set; }

        /// <summary>
        /// Benutzer
        /// </summary>
        string Benutzer { get; set; }

        /// <summary>
        /// Benutzer
        /// </summary>
        int? BenutzerId { get; set; }

        /// <summary>
        /// BestellNr
        /// </summary>
        int? BestellNrId { get; set; }

        /// <summary>
        /// WMS Freigabe
        /// </summary>
        bool BestellungWmsFreigabe { get; set; }

        /// <summary>
        /// Bis
        /// </summary>
        DateTime? BisDatum { get; set; }

        /// <summary>
        /// Boxen Anzahl Bis
        /// </summary>
        int? BoxenBis { get; set; }

        /// <summary>
        /// Boxen-Stücklisten nicht auftrennen
        /// </summary>
        byte BoxenNurGanzeStuecklistenAufPl { get; set; }

        /// <summary>
        /// Boxen Anzahl Von
        /// </summary>
        int? BoxenVon { get; set; }

        /// <summary>
        /// Direktverpacken
        /// </summary>
        bool DirektVerpacken { get; set; }

        /// <summary>
        /// 1 Artikel Picklisten
        /// </summary>
        bool EinArtikelPickliste { get; set; }

        /// <summary>
        /// Enthält Artikel aus Warengruppe
        /// </summary>
        bool EnthaeltArtAusWarengruppe { get; set; }

        /// <summary>
        /// Firmen
        /// </summary>
        string Firmen { get; set; }

        /// <summary>
        /// Gewicht Bis
        /// </summary>
        decimal GewichtBis { get; set; }

        /// <summary>
        /// Gewicht Von
        /// </summary>
        decimal GewichtVon { get; set; }

        /// <summary>
        /// IstVorlage
        /// </summary>
        bool IstVorlage { get; set; }

        /// <summary>
        /// Kommentar
        /// </summary>
        string Kommentar { get; set; }

        /// <summary>
        /// Kundengruppen
        /// </summary>
        string Kundengruppen { get; set; }

        /// <summary>
        /// Ladenlokal einbeziehen
        /// </summary>
        bool LadenlokalEinbeziehen { get; set; }

        /// <summary>
        /// Lagerbereiche
        /// </summary>
        string Lagerbereiche { get; set; }

        /// <summary>
        /// Lieferländer
        /// </summary>
        string Lieferlaender { get; set; }

        /// <summary>
        /// Artikelanzahl
        /// </summary>
        int MaxAnzahlArtikel { get; set; }

        /// <summary>
        /// MHD
        /// </summary>
        byte MhdHandling { get; set; }

        /// <summary>
        /// Min Haltbarkeit
        /// </summary>
        int MhdMinHaltbarkeit { get; set; }

        /// <summary>
        /// Bearbeitungsstation
        /// </summary>
        bool MobilerPacktisch { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Nicht bezahlte Aufträge automatisch auf Vorkommissionieren stellen
        /// </summary>
        bool NichtBezahltAutomatischAufVorkommi { get; set; }

        /// <summary>
        /// Nicht bezahlte Aufträge vorkommissionieren
        /// </summary>
        bool NichtBezahltVorkommissionieren { get; set; }

        /// <summary>
        /// Pickliste
        /// </summary>
        int? PicklisteId { get; set; }

        /// <summary>
        /// Picklisten Vorlage
        /// </summary>
        int PicklisteVorlageId { get; set; }

        /// <summary>
        /// Vertriebskanal
        /// </summary>
        string Plattformen { get; set; }

        /// <summary>
        /// Max Preis
        /// </summary>
        decimal PreisAuftragMax { get; set; }

        /// <summary>
        /// Min Preis
        /// </summary>
        decimal PreisAuftragMin { get; set; }

        /// <summary>
        /// Quick Slot
        /// </summary>
        int? QuickSlot { get; set; }

        /// <summary>
        /// RollendeKommissionierung Pickwagen
        /// </summary>
        int? RollendeKommissionierungPickwagenId { get; set; }

        /// <summary>
        /// Shops
        /// </summary>
        string Shops { get; set; }

        /// <summary>
        /// Sortenrein abholen
        /// </summary>
        bool Sortenrein { get; set; }

        /// <summary>
        /// Sortierung
        /// </summary>
        byte? Sortierung { get; set; }

        /// <summary>
        /// Sortenrein abholen Teillieferungen
        /// </summary>
        bool Teillieferungen { get; set; }

        /// <summary>
        /// Teillieferungen Ab Warenwert
        /// </summary>
        decimal TeillieferungenWert { get; set; }

        /// <summary>
        /// Versandart
        /// </summary>
        string VersandartNr { get; set; }

        /// <summary>
        /// Versandklassen
        /// </summary>
        string Versandklassen { get; set; }

        /// <summary>
        /// Von
        /// </summary>
        DateTime? VonDatum { get; set; }

        /// <summary>
        /// Warengruppe
        /// </summary>
        string Warengruppen { get; set; }

        /// <summary>
        /// Warenlager
        /// </summary>
        int? WarenlagerId { get; set; }

        /// <summary>
        /// Lagerplatz Bis
        /// </summary>
        string WarenLagerPlatzBis { get; set; }

        /// <summary>
        /// Lagerplatz Von
        /// </summary>
        string WarenLagerPlatzVon { get; set; }

        /// <summary>
        /// Wareneingangs-Platz bereits reservieren
        /// </summary>
        bool WePlatzReservieren { get; set; }

        /// <summary>
        /// Zahlungsart
        /// </summary>
        string Zahlungsarten { get; set; }
    }
}
