namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_VersandplattformGeneralConfigurationSettings
    public class Shipping_VersandplattformGeneralConfigurationSetting: Ef.EfBaseEntity
    {
        /// <summary>
        /// Global platform setting stored as a key and value pair. Both are limited to 500
        /// characters.
        /// </summary>
        public int VersandplattformGeneralConfigurationSettingId { get; set; } // kVersandplattformGeneralConfigurationSetting (Primary key)
        public string Key { get; set; } // cKey (length: 500)
        public string Value { get; set; } // cValue (length: 500)
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
    }
}
