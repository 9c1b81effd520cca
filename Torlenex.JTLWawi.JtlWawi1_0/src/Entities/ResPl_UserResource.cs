using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_UserResource
    public class ResPl_UserResource : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UserResourceId { get; set; } // UserResourceId (Primary key)
        /// <summary>
        /// Unlike ResPl_ResourceUser, this table has a surrogate key and a nullable BenutzerId.
        /// Nothing in the key blocks duplicate pairs.
        /// </summary>
        public int ResourceId { get; set; } // ResourceId
        public int? BenutzerId { get; set; } // BenutzerId
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResPl_UserResources_ResPl_Resource
    }
}
// </auto-generated>
