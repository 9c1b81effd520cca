/*
 * Describes a tax class by name with an optional Standard byte.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_SteuerklasseView : EfBaseEntity
    {
        public int SteuerklasseId { get; set; }

        public string Name { get; set; }

        public byte? Standard { get; set; }
    }
}
