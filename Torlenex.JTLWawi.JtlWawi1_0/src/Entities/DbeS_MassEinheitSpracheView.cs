/*
 * Carries the name of one measurement unit in one language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MassEinheitSpracheView : EfBaseEntity
    {
        public int MassEinheitId { get; set; }

        public int SpracheId { get; set; }

        public string Name { get; set; }
    }
}
