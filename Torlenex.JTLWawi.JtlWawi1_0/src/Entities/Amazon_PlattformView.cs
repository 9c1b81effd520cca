/*
 * Read model on EfBaseEntity describing one platform: marketplace id, region, domain, country and
 * language codes, name, currency, an EU flag, culture and a SpracheId link.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_PlattformView : EfBaseEntity
    {
        public int PlattformId { get; set; }
        public string MarketPlaceId { get; set; }
        public int Region { get; set; }
        public string Domain { get; set; }
        public string Iso { get; set; }
        public string LanguageIso { get; set; }
        public string Name { get; set; }
        public int Typ { get; set; }
        public int Inet { get; set; }
        public string Waehrung { get; set; }
        /// <summary>
        /// IstEuLand is a nullable bool, so an unknown value stays distinct from false.
        /// </summary>
        public bool? IstEuLand { get; set; }
        public string Iso3 { get; set; }
        public string DefaultCulture { get; set; }
        public string RegionKurzname { get; set; }
        public int? SpracheId { get; set; }
        public string AnmerkungCode { get; set; }
    }
}
