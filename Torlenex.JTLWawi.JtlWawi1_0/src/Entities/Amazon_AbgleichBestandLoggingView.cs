/*
 * Carries stock sync values per seller SKU, user and platform, and each member has a counterpart
 * of the same type in Amazon_AbgleichBestandHistory, with Plattform matching PlattformId there.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AbgleichBestandLoggingView : EfBaseEntity
    {
        public System.String SellerSku { get; set; }
        public System.Int32 UserId { get; set; }
        public System.Int32 Plattform { get; set; }
        public System.Int32? ArtikelId { get; set; }
        public System.Decimal Verfuegbar { get; set; }
        public System.Decimal VerfuegbarExtern { get; set; }
        public System.Int32? MaxBestand { get; set; }
        public System.Decimal? BestandExtern { get; set; }
        public System.Int32? Quantity { get; set; }
        public System.Int32? BearbeitungszeitExtern { get; set; }
    }
}
