/*
 * Carries one variation image row with the same image columns as the feature image views,
 * identified by EigenschaftWertPictId and linked to an optional EigenschaftWertId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_VariationsBildView : EfBaseEntity
    {
        public int EigenschaftWertPictId { get; set; }

        public int? EigenschaftWertId { get; set; }

        public int? PlattformId { get; set; }

        public int? ShopId { get; set; }

        public int? BildId { get; set; }

        public byte? Inet { get; set; }

        public byte[] Bild { get; set; }

        public int Dateigroesse { get; set; }

        public string Hash { get; set; }
    }
}
