/*
 * One key and value pair, each up to 500 characters, belonging to a Versandplattform
 * configuration.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformConfigurationMetadata
    public class Shipping_VersandplattformConfigurationMetadata : Ef.EfBaseEntity
    {
        public int VersandplattformConfigurationMetadataId { get; set; } // kVersandplattformConfigurationMetadata (Primary key)
        public string Key { get; set; } // cKey (length: 500)
        public string Value { get; set; } // cValue (length: 500)
        /// <summary>
        /// Nullable, so a metadata row may exist with no owning configuration; the navigation
        /// property below is then null too.
        /// </summary>
        public int? VersandplattformConfigurationId { get; set; } // FK_Metadata_VersandplattformConfiguration

        public virtual Shipping_VersandplattformConfiguration Shipping_VersandplattformConfiguration { get; set; } // FK_Metadata_VersandplattformConfiguration
    }
}
