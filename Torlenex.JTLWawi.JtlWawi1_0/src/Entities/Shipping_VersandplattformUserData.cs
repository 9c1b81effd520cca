/*
 * Stores one Field and Value string pair for a Versandplattform user, optionally tagged with
 * configuration and extension GUIDs. Several fields need several rows, one per Field.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Shipping_VersandplattformUserData : EfBaseEntity
    {
        public int VersandplattformUserId { get; set; } // kVersandplattformUser (Primary key)
        public System.Guid? ConfigurationId { get; set; } // uConfigurationId
        public System.Guid? ExtensionId { get; set; } // uExtensionId
        public string Field { get; set; } // cField
        public string Value { get; set; } // cValue
    }
}
