/*
 * Holds one Label per Locale for an Amazon_FbaConfiguration, linked both by FbaConfigurationId and
 * by the navigation property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfigurationLanguage : EfBaseEntity
    {
        public int FbaConfigurationLanguageId { get; set; }
        /// <summary>
        /// Key of the owning configuration; keep it in step with the Amazon_FbaConfiguration
        /// navigation property.
        /// </summary>
        public int FbaConfigurationId { get; set; }
        public string Locale { get; set; }
        public string Label { get; set; }

        public virtual Amazon_FbaConfiguration Amazon_FbaConfiguration { get; set; }
    }
}
