using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformConfiguration
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Shipping_VersandplattformConfiguration : Ef.EfBaseEntity
    {
        public int VersandplattformConfigurationId { get; set; } // kVersandplattformConfiguration (Primary key)
        public string Configuration { get; set; } // cConfiguration
        public string IntegrationId { get; set; } // cIntegrationId (length: 255)
        public string Version { get; set; } // cVersion (length: 50)
        public int VersandArtId { get; set; } // kVersandArt

        public Shipping_VersandplattformConfiguration()
        {
            Shipping_VersandplattformConfigurationMetadatas = new HashSet<Shipping_VersandplattformConfigurationMetadata>();
        }

        public virtual System.Collections.Generic.ICollection<Shipping_VersandplattformConfigurationMetadata> Shipping_VersandplattformConfigurationMetadatas { get; set; } // Shipping_VersandplattformConfigurationMetadata.FK_Metadata_VersandplattformConfiguration

        public virtual ShipmentMethod ShipmentMethod { get; set; } // Shipping_VersandplattformConfiguration.FK_Forein_Key_2
    }
}
