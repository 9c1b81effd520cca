using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Links a resource to a user; BenutzerId is nullable, so a resource may exist with no user.
    /// </summary>
    public class ResPl_UserResource : EfBaseEntity
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        public int UserResourceId { get; set; }

        /// <summary>
        /// Foreign key to ResPl_Resource
        /// </summary>
        public int ResourceId { get; set; }

        /// <summary>
        /// Benutzer
        /// </summary>
        public int? BenutzerId { get; set; }

        /// <summary>
        /// Concurrency token; an update fails if another writer changed the row since it was read.
        /// </summary>
        public byte[] Rowversion { get; set; }

        public virtual ResPl_Resource ResPl_Resource { get; set; }
    }

}
