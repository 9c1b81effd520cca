/*
 * Describes one feature with an optional sort position, Typ as a string, a required
 * Mehrfachauswahl byte, and nullable Global and ShopId values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalView : EfBaseEntity
    {
        public int MerkmalId { get; set; }

        public int? Sort { get; set; }

        public byte? Global { get; set; }

        public string Name { get; set; }

        public string Typ { get; set; }

        public byte Mehrfachauswahl { get; set; }

        public int? ShopId { get; set; }
    }
}
