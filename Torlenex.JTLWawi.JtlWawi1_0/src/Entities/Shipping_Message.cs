namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_Message
    public class Shipping_Message : Ef.EfBaseEntity
    {
        /// <summary>
        /// Tracking message stored for a package. PackageId must reference an existing
        /// Shipping_Package.
        /// </summary>
        public int MessageId { get; set; } // kMessage (Primary key)
        public int PackageId { get; set; } // kPackage
        /// <summary>
        /// Nullable, so a message may exist locally before any server-side id is known.
        /// </summary>
        public int? MessageServerId { get; set; } // kMessageServer
        public string Code { get; set; } // cCode (length: 10)
        public byte Status { get; set; } // nStatus
        public System.DateTime Timestamp { get; set; } // dTimestamp
        public byte Source { get; set; } // nSource
        public string Content { get; set; } // cContent
        /// <summary>
        /// Short form of Content, limited to 20 characters in the column.
        /// </summary>
        public string ContentShort { get; set; } // cContentShort (length: 20)

        public virtual Shipping_Package Shipping_Package { get; set; } // FK_tMessage_tPackage_kPackage
    }
}
