/*
 * Links a feature value to its feature with a sort position; both the feature id and the sort
 * position may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalwertView : EfBaseEntity
    {
        public int MerkmalWertId { get; set; }

        public int? MerkmalId { get; set; }

        public int? Sort { get; set; }
    }
}
