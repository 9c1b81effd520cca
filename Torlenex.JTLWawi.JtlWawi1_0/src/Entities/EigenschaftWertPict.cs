/*
 * Links a feature value to a picture, optionally scoped to a platform and a shop.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EigenschaftWertPict : EfBaseEntity
    {
        public int EigenschaftWertPictId { get; set; } // EigenschaftWertPictID (Primary key)
        public int? EigenschaftWertId { get; set; } // EigenschaftWertID
        public int? BildId { get; set; } // BildID
        /// <summary>
        /// Every link column here is nullable, and Inet is a nullable byte rather than a bool.
        /// </summary>
        public byte? Inet { get; set; } // Inet
        public int? PlattformId { get; set; } // PlattformID
        public int? ShopId { get; set; } // ShopID
        public byte[] Rowversion { get; set; } // rowversion
    }
}
