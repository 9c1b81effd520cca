/*
 * Carries the name and description of one configuration item in one language for one shop.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KonfigItemSpracheView : EfBaseEntity
    {
        public int KonfigitemId { get; set; }

        public int SpracheId { get; set; }

        public string Name { get; set; }

        public string Beschreibung { get; set; }

        public int ShopId { get; set; }
    }
}
