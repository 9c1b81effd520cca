/*
 * Describes a tax zone by name for one company; both ids are required ints.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_SteuerzoneView : EfBaseEntity
    {
        public int SteuerzoneId { get; set; }

        public int FirmaId { get; set; }

        public string Name { get; set; }
    }
}
