/*
 * Describes a shipping class by id and name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_VersandklasseView : EfBaseEntity
    {
        public int VersandklasseId { get; set; }

        public string Name { get; set; }
    }
}
