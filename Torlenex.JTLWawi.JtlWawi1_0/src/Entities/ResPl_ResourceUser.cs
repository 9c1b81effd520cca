using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceUser
    public class ResPl_ResourceUser : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// The composite key allows each user to be linked to a resource only once. This table has
        /// no surrogate id.
        /// </summary>
        public int ResourceId { get; set; } // ResourceId (Primary key)
        public int BenutzerId { get; set; } // BenutzerId (Primary key)
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResourceUsers_Resource
    }

}
// </auto-generated>
