/*
 * Entity row tying a company id and an optional user id to a period stored as three separate
 * nullable counts (Years, Months, Days), plus the Obfuskieren flag, a VorgangsId string and an
 * optional Festgeschrieben timestamp.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    public class FirmaAufbewahrungsfrist : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AufbewahrungsfristId { get; set; }
        public int FirmaId { get; set; }
        public int? BenutzerId { get; set; }
        public int? Years { get; set; }
        public int? Months { get; set; }
        public int? Days { get; set; }
        public bool Obfuskieren { get; set; }
        public string VorgangsId { get; set; }
        public DateTime? Festgeschrieben { get; set; }
    }
}
