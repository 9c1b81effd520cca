namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformUserConfiguration
    public class Shipping_VersandplattformUserConfiguration: Ef.EfBaseEntity
    {
        /// <summary>
        /// User configuration of a platform integration.
        /// </summary>
        public int UserConfigurationId { get; set; } // kUserConfiguration (Primary key)
        public string Name { get; set; } // cName (length: 255)
        /// <summary>
        /// The interface id and Active are nullable. Null must be handled separately from false.
        /// </summary>
        public int? SchnittstellenId { get; set; } // kSchnittstellenId
        public string SchnittstellenName { get; set; } // cSchnittstellenName (length: 255)
        public bool? Active { get; set; } // nActive
        public string IntegratorInformation { get; set; } // cIntegratorInformation (length: 255)
    }
}
