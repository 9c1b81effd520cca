/*
 * Holds one tax rate as a decimal, linked to an optional tax zone, tax class and company, with an
 * optional Prio byte.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_SteuersatzView : EfBaseEntity
    {
        public int SteuersatzId { get; set; }

        public int? SteuerzoneId { get; set; }

        public int? SteuerklasseId { get; set; }

        public decimal Steuersatz { get; set; }

        public byte? Prio { get; set; }

        public int? FirmaId { get; set; }
    }
}
