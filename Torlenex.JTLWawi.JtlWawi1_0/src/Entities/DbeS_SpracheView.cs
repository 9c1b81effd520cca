/*
 * Describes one language for a shop, with its English and German names, an ISO code and three
 * separate nullable byte standard markers for general, shop and Wawi use.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    /// <summary>
    /// This Mask is used for the conversion to the JTL-Shop
    /// </summary>
    public class DbeS_SpracheView : EfBaseEntity
    {
        public int SpracheId { get; set; }

        public string NameEnglisch { get; set; }

        public string NameDeutsch { get; set; }

        public string Iso { get; set; }

        public byte? Standard { get; set; }

        public byte? ShopStandard { get; set; }

        public byte? WawiStandard { get; set; }

        public int ShopId { get; set; }
    }
}
