/*
 * Uses the same layout as the user data, but is keyed by VersandplattformVersandartId. Each row
 * holds one Field and Value string pair, with optional configuration and extension GUIDs.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Shipping_VersandplattformVersandartData : EfBaseEntity
    {
        public int VersandplattformVersandartId { get; set; } // kVersandplattformVersandart (Primary key)
        public System.Guid? ConfigurationId { get; set; } // uConfigurationId
        public System.Guid? ExtensionId { get; set; } // uExtensionId
        public string Field { get; set; } // cField
        public string Value { get; set; } // cValue
    }
}
