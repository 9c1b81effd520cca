/*
 * Records an order date, a VCS date and a ship-from country for a user, and both dates may be
 * null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_BestelldatumLand : EfBaseEntity
    {
        public int BestelldatumLandId { get; set; }
        public System.Int32 UserId { get; set; }
        public System.DateTime? BestellDatum { get; set; }
        public System.DateTime? VcsDatum { get; set; }
        public System.String ShipFromCountry { get; set; }
    }
}
