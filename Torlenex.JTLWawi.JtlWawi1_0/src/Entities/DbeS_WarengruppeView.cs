/*
 * Describes a product group by id and name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_WarengruppeView : EfBaseEntity
    {
        public int WarengruppeId { get; set; }

        public string Name { get; set; }
    }
}
