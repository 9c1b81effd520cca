/*
 * Holds open quantities for one order position. Compared with the VersandIntern open-position
 * classes, it lacks AnzahlAufPickliste, AnzahlVersandSperre and IsUmlagerung.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellPosOffenView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int BestellPosId { get; set; }
        public int ArtikelId { get; set; }
        public int ArtikelTyp { get; set; }
        public decimal? AnzahlOffen { get; set; }
        public decimal? AnzahlZuPicken { get; set; }
        public decimal? AnzahlNotwendigerBestand { get; set; }
    }
}
