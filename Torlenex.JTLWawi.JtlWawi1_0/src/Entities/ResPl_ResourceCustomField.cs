/*
 * Entity row holding one custom-field value for a resource, linked by id to a ResPl_Resource and
 * an Attribut, with the value in nullable typed columns.
 */
using System;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // ResPl_ResourceCustomField
    public class ResPl_ResourceCustomField : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ResourceCustomFieldId { get; set; } // ResourceCustomFieldId (Primary key)
        public int ResourceId { get; set; } // ResourceId
        public int AttributId { get; set; } // AttributId
        /// <summary>
        /// Each Wert column can be null, so a row can fill only the column matching its value type.
        /// </summary>
        public string WertVarchar { get; set; } // WertVarchar (length: 255)
        public int? WertInt { get; set; } // WertInt
        public decimal? WertDecimal { get; set; } // WertDecimal
        public System.DateTime? WertDateTime { get; set; } // WertDateTime
        public byte[] Rowversion { get; set; } // Rowversion

        // Foreign keys
        public virtual Attribut Attribut { get; set; } // FK_ResourceCustomFields_Attribut
        public virtual ResPl_Resource ResPl_Resource { get; set; } // FK_ResourceCustomFields_Resource
    }

}
// </auto-generated>
