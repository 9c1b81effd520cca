/*
 * Row holder for one external document with number, date, currency ISO code and optional gross and
 * net totals.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegView : EfBaseEntity
    {
        public int ExternerBelegId { get; set; }
        public string Belegnr { get; set; }
        public DateTime BelegdatumUtc { get; set; }
        public string WaehrungIso { get; set; }
        public decimal? VkBrutto { get; set; }
        public decimal? VkNetto { get; set; }
    }
}
