/*
 * Holds quantity figures for one order position in one warehouse. Unlike the VersandIntern
 * per-warehouse class, it has no Typ or ArtikelTyp member.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellPosLieferInfoProLagerView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellPosId { get; set; }
        public int WarenlagerId { get; set; }
        public int BestellungId { get; set; }
        public int ArtikelId { get; set; }
        /// <summary>
        /// All six quantity members are decimal?, so a null figure and a 0 figure are distinct and
        /// must be handled separately.
        /// </summary>
        public decimal? AnzahlOffen { get; set; }
        public decimal? AnzahlZuPicken { get; set; }
        public decimal? AnzahlReserviert { get; set; }
        public decimal? AnzahlReserviertEigen { get; set; }
        public decimal? AnzahlFehlbestand { get; set; }
        public decimal? AnzahlFehlbestandEigen { get; set; }
    }
}
