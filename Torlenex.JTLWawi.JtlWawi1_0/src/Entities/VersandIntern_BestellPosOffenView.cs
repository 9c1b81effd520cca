/*
 * Holds open quantities and picking figures for one order position on an EfBaseEntity subclass,
 * with no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellPosOffenView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int BestellPosId { get; set; }
        public int ArtikelId { get; set; }
        public int ArtikelTyp { get; set; }
        /// <summary>
        /// Apart from AnzahlAufPickliste, the quantity members are decimal?, so null and 0 are
        /// different values here.
        /// </summary>
        public decimal? AnzahlOffen { get; set; }
        public decimal AnzahlAufPickliste { get; set; }
        public decimal? AnzahlVersandSperre { get; set; }
        public decimal? AnzahlZuPicken { get; set; }
        public decimal? AnzahlNotwendigerBestand { get; set; }
        public bool IsUmlagerung { get; set; }
    }
}
