/*
 * Holds quantity figures for one order position without a warehouse id. Its members match the
 * per-warehouse class minus WarenlagerId, though the Eigen members are listed in a different
 * order.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellPosLieferInfoView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellPosId { get; set; }
        public int BestellungId { get; set; }
        public int ArtikelId { get; set; }
        public decimal? AnzahlOffen { get; set; }
        public decimal? AnzahlZuPicken { get; set; }
        public decimal? AnzahlReserviertEigen { get; set; }
        public decimal? AnzahlReserviert { get; set; }
        public decimal? AnzahlFehlbestandEigen { get; set; }
        public decimal? AnzahlFehlbestand { get; set; }
    }
}
