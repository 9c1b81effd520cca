/*
 * Row holder giving a UserId two optional dates and a ShipFromCountry string; either date may be
 * null on its own.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BestelldatumLand : EfBaseEntity
    {
        public int BestelldatumLandId { get; set; }
        public int UserId { get; set; }
        public DateTime? BestellDatum { get; set; }
        public DateTime? VcsDatum { get; set; }
        public string ShipFromCountry { get; set; }
    }
}
