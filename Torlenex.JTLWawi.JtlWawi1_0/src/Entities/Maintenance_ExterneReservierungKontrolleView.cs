/*
 * Maps one external reservation row with key, article, amount and its type both as an int and as a
 * string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_ExterneReservierungKontrolleView : EfBaseEntity 
    {
        public int KeyId { get; set; }
        /// <summary>
        /// KeyId and Typ1 always have values; ArtikelId and Anzahl may be null.
        /// </summary>
        public int? ArtikelId { get; set; }
        public decimal? Anzahl { get; set; }
        public int Typ1 { get; set; }
        public string Typ { get; set; }

        public Maintenance_ExterneReservierungKontrolleView()
        {
        }
    }
}
