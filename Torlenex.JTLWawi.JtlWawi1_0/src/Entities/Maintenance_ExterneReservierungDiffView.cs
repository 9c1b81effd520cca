/*
 * Maps one row comparing external reservations: a Vergleich label, then paired Ist and Soll values
 * for key, article, type and amount.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_ExterneReservierungDiffView : EfBaseEntity 
    {
        public string Vergleich { get; set; }
        public int? KeyId { get; set; }
        public int? KeyIstId { get; set; }
        public int? ArtikelIstId { get; set; }
        /// <summary>
        /// Every id and amount is nullable, so either side may lack values in a row. The Soll type
        /// appears twice, as int TypSoll1 and string TypSoll.
        /// </summary>
        public int? TypIst { get; set; }
        public decimal? AnzahlIst { get; set; }
        public int? KeySollId { get; set; }
        public int? ArtikelSollId { get; set; }
        public int? TypSoll1 { get; set; }
        public string TypSoll { get; set; }
        public decimal? AnzahlSoll { get; set; }

        public Maintenance_ExterneReservierungDiffView()
        {
        }
    }
}
