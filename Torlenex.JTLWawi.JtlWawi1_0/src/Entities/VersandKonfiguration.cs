/*
 * Holds one set of shipping rule settings as auto-properties on an EfBaseEntity subclass. A
 * constructor sets fourteen members to zero, and there is no other logic. Ranges come as paired
 * Von/Bis or Min/Max members. Several selections are kept as single strings, and their format is
 * left to the code that fills and reads them.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandKonfiguration:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// For the byte and int members set here, zero is already the C# default, so those lines
        /// keep the value they would have anyway. Of the fourteen, only Vorgang is nullable, so it
        /// is the one member whose starting value this constructor changes.
        /// </summary>
        public VersandKonfiguration()
        {
            EnthaeltArtAusWarengruppe = 0;
            AlleOhneWarengruppe = 0;
            AlleOhneVersandart = 0;
            AlleOhneZahlungsart = 0;
            AuftragsArt = 0;
            // Vorgang is int?, so a new instance holds 0 rather than null, and code that treats
            // null as unset will see a value.
            Vorgang = 0;
            ArtikelBreiteVon = 0;
            ArtikelBreiteBis = 0;
            ArtikelHoeheVon = 0;
            ArtikelHoeheBis = 0;
            ArtikelLaengeVon = 0;
            ArtikelLaengeBis = 0;
            EigeneFelderFilter = 0;
            ArtikelZustandFilter = 0;
        }
        public int VersandKonfigurationId { get; set; }
        public string Name { get; set; }
        public byte? Art { get; set; }
        public int? Anzahl { get; set; }
        public byte? AnzahlProPaket { get; set; }
        public int? FormularId { get; set; }
        public string Text { get; set; }
        public byte? LandTyp { get; set; }
        public string LaenderListeIso { get; set; }
        /// <summary>
        /// WertVon and WertBis, like GewichtMax and GewichtMin, are non-nullable decimals that
        /// start at 0. Nothing here checks that the lower bound is at most the upper one.
        /// </summary>
        public decimal WertVon { get; set; }
        public decimal WertBis { get; set; }
        public int? WarenlagerId { get; set; }
        /// <summary>
        /// VersandartListe and the list-like string members after it are not parsed here, so their
        /// separator and layout are set by whoever writes them.
        /// </summary>
        public string VersandartListe { get; set; }
        public decimal GewichtMax { get; set; }
        public decimal GewichtMin { get; set; }
        public string Firmen { get; set; }
        public string Kundengruppen { get; set; }
        public string Versandklassen { get; set; }
        public string Zahlungsarten { get; set; }
        public string Warengruppen { get; set; }
        public string Plattformen { get; set; }
        public string Shops { get; set; }
        public byte EnthaeltArtAusWarengruppe { get; set; }
        public byte AlleOhneWarengruppe { get; set; }
        public byte AlleOhneVersandart { get; set; }
        public byte AlleOhneZahlungsart { get; set; }
        public string Benutzer { get; set; }
        public byte AuftragsArt { get; set; }
        public int? Vorgang { get; set; }
        public byte? AusfuehrungBei { get; set; }
        public byte? DiffAdressRechnungLieferschein { get; set; }
        /// <summary>
        /// The six Artikel size bounds are ints that the constructor sets to 0, and no range check
        /// is applied to them.
        /// </summary>
        public int ArtikelBreiteVon { get; set; }
        public int ArtikelBreiteBis { get; set; }
        public int ArtikelHoeheVon { get; set; }
        public int ArtikelHoeheBis { get; set; }
        public int ArtikelLaengeVon { get; set; }
        public int ArtikelLaengeBis { get; set; }
        public byte EigeneFelderFilter { get; set; }
        public byte ArtikelZustandFilter { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
