/*
 * Carries one feature image row: raw bytes, size and hash, with the platform, shop and image ids
 * and the Inet value all nullable.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalBildView : EfBaseEntity
    {
        public int MerkmalBildPlattformId { get; set; }

        public int MerkmalId { get; set; }

        public int? PlattformId { get; set; }

        public int? ShopId { get; set; }

        public int? BildId { get; set; }

        public byte? Inet { get; set; }

        public byte[] Bild { get; set; }

        public int Dateigroesse { get; set; }

        public string Hash { get; set; }
    }
}
