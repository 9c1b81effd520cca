/*
 * Carries the name of one feature in one language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalSpracheView : EfBaseEntity
    {
        public int SpracheId { get; set; }

        public int MerkmalId { get; set; }

        public string Name { get; set; }
    }
}
