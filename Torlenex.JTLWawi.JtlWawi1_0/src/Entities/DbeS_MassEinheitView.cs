/*
 * Describes a measurement unit with two codes, an optional reference unit and the decimal factor
 * that belongs to that reference.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MassEinheitView : EfBaseEntity
    {
        public int MassEinheitId { get; set; }

        public string Code { get; set; }

        public string DisplayCode { get; set; }

        public int? BezugsMassEinheitId { get; set; }

        public decimal BezugsMassEinheitFaktor { get; set; }
    }
}
