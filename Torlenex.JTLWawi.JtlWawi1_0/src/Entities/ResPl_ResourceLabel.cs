using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceLabel
    public class ResPl_ResourceLabel : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// The composite key of ResourceId and LabelId prevents the same label being attached twice
        /// to one resource.
        /// </summary>
        public int ResourceId { get; set; } // ResourceId (Primary key)
        public int LabelId { get; set; } // LabelId (Primary key)

        // Foreign keys
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResourceLabels_Resource
    }

}
// </auto-generated>
