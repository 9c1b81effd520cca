/*
 * Row holder with a subset of the Amazon_AbgleichBestandHistory stock fields, same types, but
 * naming the platform Plattform instead of PlattformId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBestandLoggingView : EfBaseEntity
    {
        public string SellerSku { get; set; }
        public int UserId { get; set; }
        public int Plattform { get; set; }
        public int? ArtikelId { get; set; }
        public decimal Verfuegbar { get; set; }
        public decimal VerfuegbarExtern { get; set; }
        public int? MaxBestand { get; set; }
        public decimal? BestandExtern { get; set; }
        public int? Quantity { get; set; }
        public int? BearbeitungszeitExtern { get; set; }
    }
}
