/*
 * Holds one named attribute of a customer group as a name and value pair with its own id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KundengruppeAttributView : EfBaseEntity
    {
        public int KundengruppeAttributId { get; set; }

        public int KundengruppeId { get; set; }

        public string Name { get; set; }

        public string Wert { get; set; }
    }
}
