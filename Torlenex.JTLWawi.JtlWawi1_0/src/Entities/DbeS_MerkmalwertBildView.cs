/*
 * Carries one feature value image row with the same columns and types as DbeS_MerkmalBildView, but
 * linked to a feature value instead of a feature.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_MerkmalwertBildView : EfBaseEntity
    {
        public int MerkmalwertBildPlattformId { get; set; }

        public int MerkmalwertId { get; set; }

        public int? PlattformId { get; set; }
        
        public int? ShopId { get; set; }
        
        public int? BildId { get; set; }

        public byte? Inet { get; set; }

        public byte[] Bild { get; set; }

        public int Dateigroesse { get; set; }

        public string Hash { get; set; }
    }
}
