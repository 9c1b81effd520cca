/*
 * Holds one named attribute of a customer as a free-text name and value pair.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KundenAttributView : EfBaseEntity
    {
        public int KundeId { get; set; }
        public string Name { get; set; }

        public string Wert { get; set; }
    }
}
