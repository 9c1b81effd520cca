/*
 * Picking-list template stored as an Entity Framework entity (via EfBaseEntity) and exposed
 * through IPicklistTemplate100000. Nearly all members are plain column properties: filter ranges
 * as Von/Bis or Min/Max pairs, one string per multi-value filter, and switches typed as either
 * bool or byte. Six interface members have no column. They are implemented explicitly, excluded
 * from mapping with NotMapped, return fixed defaults and drop any assigned value. The constructor
 * is the only logic and sets start values for a new template; members it does not touch keep the
 * CLR defaults (null, 0, false).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Repräsentiert eine Picklisten-Vorlage, welche aufgrund von definierten Regeln Aufträge anzeigt und aus diesen Picklisten erstellt, welche an WarenLager-Arbeiter gehen.
    /// </summary>
    public class PicklistTemplate : EfBaseEntity, IPicklistTemplate100000 {
        public int PicklisteVorlageId { get; set; }
        public int? PicklisteId { get; set; }
        public bool IstVorlage { get; set; }
        public int? AnzahlBestellungen { get; set; }
        public int? BestellNrId { get; set; }
        public int? AnzahlArtikelAuftragMax { get; set; }
        public int? AnzahlArtikelAuftragMin { get; set; }
        /// <summary>
        /// The constructor does not set this, so a new template starts with false here and 0 in
        /// TeillieferungenWert.
        /// </summary>
        public bool Teillieferungen { get; set; }
        public decimal TeillieferungenWert { get; set; }
        public int? BoxenVon { get; set; }
        public int? BoxenBis { get; set; }
        /// <summary>
        /// The weight bounds are decimal and are not set by the constructor, so both start at 0,
        /// unlike MaxAnzahlArtikel, which starts at 999999.
        /// </summary>
        public decimal GewichtVon { get; set; }
        public decimal GewichtBis { get; set; }
        public byte? Sortierung { get; set; }
        public string Kommentar { get; set; }
        public System.DateTime? VonDatum { get; set; }
        public System.DateTime? BisDatum { get; set; }
        public int? BenutzerId { get; set; }
        public System.DateTime? Angelegt { get; set; }
        public string VersandartNr { get; set; }
        /// <summary>
        /// This and the other plural-named filters (Plattformen, Warengruppen, Lieferlaender,
        /// Firmen and so on) are each held as a single string; the constructor leaves them null.
        /// </summary>
        public string Shops { get; set; }
        public string Plattformen { get; set; }
        public int? WarenlagerId { get; set; }
        public string Name { get; set; }
        public int? QuickSlot { get; set; }
        public string Warengruppen { get; set; }
        public int? RollendeKommissionierungPickwagenId { get; set; }
        public bool BestellungWmsFreigabe { get; set; }
        /// <summary>
        /// The constructor sets this to 999999 and MinAnzahlArtikel to 0, so a new template's
        /// article-count range is 0 to 999999.
        /// </summary>
        public int MaxAnzahlArtikel { get; set; }
        public bool NichtBezahltVorkommissionieren { get; set; }
        public bool NichtBezahltAutomatischAufVorkommi { get; set; }
        public string Lieferlaender { get; set; }
        public string Lagerbereiche { get; set; }
        /// <summary>
        /// The constructor does not set the order price bounds, so both start at 0; the same holds
        /// for ArtikelEinzelPreisMin and ArtikelEinzelPreisMax.
        /// </summary>
        public decimal PreisAuftragMax { get; set; }
        public decimal PreisAuftragMin { get; set; }
        public string Auftragkennzeichnung { get; set; }
        public string Firmen { get; set; }
        public string Kundengruppen { get; set; }
        public string Versandklassen { get; set; }
        public string Zahlungsarten { get; set; }
        public bool EnthaeltArtAusWarengruppe { get; set; }
        public bool AlleOhneWarengruppe { get; set; }
        public bool AlleOhneVersandart { get; set; }
        public bool AlleOhneZahlungsart { get; set; }
        public bool DirektVerpacken { get; set; }
        public string Benutzer { get; set; }
        public bool Sortenrein { get; set; }
        /// <summary>
        /// The constructor explicitly sets this to NPicklistOrderType.AllOrders.
        /// </summary>
        public NPicklistOrderType AuftragsArt { get; set; }
        /// <summary>
        /// From here on, many switches are typed byte instead of bool; the constructor sets them to
        /// 0, which equals the CLR default.
        /// </summary>
        public byte MhdHandling { get; set; }
        public int MhdMinHaltbarkeit { get; set; }
        /// <summary>
        /// The dimension filters come as Von/Bis int pairs, and the constructor sets every one to
        /// 0.
        /// </summary>
        public int ArtikelBreiteVon { get; set; }
        public int ArtikelBreiteBis { get; set; }
        public int ArtikelHoeheVon { get; set; }
        public int ArtikelHoeheBis { get; set; }
        public int ArtikelLaengeVon { get; set; }
        public int ArtikelLaengeBis { get; set; }
        public byte BoxenNurGanzeStuecklistenAufPl { get; set; }
        public long AuftragsVolumenVon { get; set; }
        public long AuftragsVolumenBis { get; set; }
        public byte OhneVolumenAusschliessen { get; set; }
        public byte StuecklisteVonGleichenPlatz { get; set; }
        public byte MobileAppPicklistenVorlage { get; set; }
        public byte NachschubPickenLast { get; set; }
        public byte PlatzPrioBeruecksichtigen { get; set; }
        public int? PicklistenVorlageUrsprungId { get; set; }
        public byte EnthaeltArtAusEigeneFelder { get; set; }
        public byte EnthaeltArtArtikelZustand { get; set; }
        public byte NurAusgewaehlteVersandartenAnzeigen { get; set; }
        public string AuftragsPrio { get; set; }
        public byte StuecklisteNurWennAlleAufPlatz { get; set; }
        public byte AngebrocheneBoxenImmerVervollstaendigen { get; set; }
        /// <summary>
        /// Nothing in this class gives this a value, so it is null on a new instance.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// This is a non-nullable minimum, while AnzahlBestellungen is nullable; the constructor
        /// sets it to 0.
        /// </summary>
        public int AnzahlBestellungenMin { get; set; }
        public string PlatzTypen { get; set; }
        public byte? PicklistenVorlageTyp { get; set; }
        public int? VorlagenSetId { get; set; }
        public byte AlleOhneHersteller { get; set; }
        public byte EnthaeltHersteller { get; set; }
        public string AuftragsFarben { get; set; }
        public byte AlleOhneFarben { get; set; }
        public byte AdressenCheck { get; set; }
        public int WarenlagerUmlagerungId { get; set; }
        public byte AlleOhneLagerbereich { get; set; }
        public byte KeineOderAlleInLagerbereich { get; set; }
        public string VorlageSerialized { get; set; }
        public int? ReservierungsFehler { get; set; }
        public string Rechnungslaender { get; set; }
        public string BenutzerAuftrag { get; set; }
        public byte? BenutzerAuftragAusschliessen { get; set; }
        /// <summary>
        /// This switch starts at 0, while AutomatischErstellenMaxAnzahl starts at 5, so the count
        /// limit already holds a value before the switch is turned on.
        /// </summary>
        public byte AutomatischErstellen { get; set; }
        public byte EnthaeltAuftragAusEigeneFelder { get; set; }
        public int ArtikelKuerzesteKanteMax { get; set; }
        public int ArtikelKuerzesteKanteMin { get; set; }
        public int ArtikelLaengsteKanteMax { get; set; }
        public int ArtikelLaengsteKanteMin { get; set; }
        public int AutomatischErstellenMaxAnzahl { get; set; }
        public byte? AuftraegeChargenrein { get; set; }
        public int? SortenreinMaxAnzahlArtikel { get; set; }
        public int MinAnzahlArtikel { get; set; }
        public int LagerplatzNachMenge { get; set; }
        public byte VollstaengigeImmerVorkommissionieren { get; set; }
        public byte KeineAuftraegeVollstaendigAufPickliste { get; set; }
        public byte PicklisteFuerBenutzerAusblenden { get; set; }
        /// <summary>
        /// Although nullable, this is set to 0 by the constructor instead of being left null, so a
        /// new template reads 0 here.
        /// </summary>
        public byte? ArtikelLabelFilterModus { get; set; }
        public int? PicklisteVorlageParentId { get; set; }
        public byte PlaetzeOhneReservierungZuerst { get; set; }
        public byte VorschauDeaktiv { get; set; }
        public decimal ArtikelEinzelPreisMin { get; set; }
        public decimal ArtikelEinzelPreisMax { get; set; }
        public byte VollstaendigTeilgeliefertFifo { get; set; }
        public short TreeSort { get; set; }
        /// <summary>
        /// This explicit interface member is reachable only through an IPicklistTemplate100000
        /// reference. It always reads string.Empty and ignores writes, and NotMapped keeps EF from
        /// expecting a column for it.
        /// </summary>
        [NotMapped]
        string IPicklistTemplate100000.WarenLagerPlatzBis {get => string.Empty; set {}}
        [NotMapped]
        string IPicklistTemplate100000.WarenLagerPlatzVon {get => string.Empty; set {}}
        /// <summary>
        /// The boolean interface members follow the same pattern: they always read false and
        /// discard writes, so a value set through the interface is lost.
        /// </summary>
        [NotMapped]
        bool IPicklistTemplate100000.EinArtikelPickliste {get => false; set {}}
        [NotMapped]
        bool IPicklistTemplate100000.LadenlokalEinbeziehen {get => false; set {}}
        [NotMapped]
        bool IPicklistTemplate100000.MobilerPacktisch {get => false; set {}}
        [NotMapped]
        bool IPicklistTemplate100000.WePlatzReservieren {get => false; set {}}

        /// <summary>
        /// Most assignments here repeat the CLR default. The ones that differ are MaxAnzahlArtikel
        /// (999999), AutomatischErstellenMaxAnzahl (5) and ArtikelLabelFilterModus (0 instead of
        /// null); AuftragsArt is set to AllOrders.
        /// </summary>
        public PicklistTemplate() {
            this.BestellungWmsFreigabe = false;
            this.MaxAnzahlArtikel = 999999;
            this.NichtBezahltVorkommissionieren = false;
            this.NichtBezahltAutomatischAufVorkommi = false;
            this.EnthaeltArtAusWarengruppe = false;
            this.AlleOhneWarengruppe = false;
            this.AlleOhneVersandart = false;
            this.AlleOhneZahlungsart = false;
            this.DirektVerpacken = false;
            this.Sortenrein = false;
            this.AuftragsArt = NPicklistOrderType.AllOrders;
            this.MhdHandling = (byte)0;
            this.MhdMinHaltbarkeit = 0;
            this.ArtikelBreiteVon = 0;
            this.ArtikelBreiteBis = 0;
            this.ArtikelHoeheVon = 0;
            this.ArtikelHoeheBis = 0;
            this.ArtikelLaengeVon = 0;
            this.ArtikelLaengeBis = 0;
            this.BoxenNurGanzeStuecklistenAufPl = (byte)0;
            this.AuftragsVolumenVon = 0L;
            this.AuftragsVolumenBis = 0L;
            this.OhneVolumenAusschliessen = (byte)0;
            this.StuecklisteVonGleichenPlatz = (byte)0;
            this.MobileAppPicklistenVorlage = (byte)0;
            this.NachschubPickenLast = (byte)0;
            this.PlatzPrioBeruecksichtigen = (byte)0;
            this.EnthaeltArtAusEigeneFelder = (byte)0;
            this.EnthaeltArtArtikelZustand = (byte)0;
            this.NurAusgewaehlteVersandartenAnzeigen = (byte)0;
            this.StuecklisteNurWennAlleAufPlatz = (byte)0;
            this.AngebrocheneBoxenImmerVervollstaendigen = (byte)0;
            this.AnzahlBestellungenMin = 0;
            this.AlleOhneHersteller = (byte)0;
            this.EnthaeltHersteller = (byte)0;
            this.AlleOhneFarben = (byte)0;
            this.AdressenCheck = (byte)0;
            this.WarenlagerUmlagerungId = 0;
            this.AlleOhneLagerbereich = (byte)0;
            this.KeineOderAlleInLagerbereich = (byte)0;
            this.AutomatischErstellen = (byte)0;
            this.EnthaeltAuftragAusEigeneFelder = (byte)0;
            this.ArtikelKuerzesteKanteMax = 0;
            this.ArtikelKuerzesteKanteMin = 0;
            this.ArtikelLaengsteKanteMax = 0;
            this.ArtikelLaengsteKanteMin = 0;
            this.AutomatischErstellenMaxAnzahl = 5;
            this.MinAnzahlArtikel = 0;
            this.LagerplatzNachMenge = 0;
            this.VollstaengigeImmerVorkommissionieren = (byte)0;
            this.KeineAuftraegeVollstaendigAufPickliste = (byte)0;
            this.PicklisteFuerBenutzerAusblenden = (byte)0;
            this.ArtikelLabelFilterModus = new byte?((byte)0);
            this.PlaetzeOhneReservierungZuerst = (byte)0;
            this.VorschauDeaktiv = (byte)0;
            this.VollstaendigTeilgeliefertFifo = (byte)0;
            this.TreeSort = (short)0;
        }

    }
}
