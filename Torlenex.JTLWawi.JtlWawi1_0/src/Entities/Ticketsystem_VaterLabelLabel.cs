/*
 * Builds a label hierarchy: each row makes the Label at VaterId the parent of the Label at
 * LabelId. Both navigations point into the same Label table.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_VaterLabelLabel : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VaterLabelLabelId { get; set; } // VaterLabelLabel.ID (Primary key)
        /// <summary>
        /// Parent label id, matched by Label_KVater. LabelId is the child, matched by Label_KLabel.
        /// </summary>
        public int VaterId { get; set; } // VaterId
        public int LabelId { get; set; } // LabelId
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        // Foreign keys

        /// <summary>
        /// Parent Label pointed by [VaterLabelLabel].([LabelId]) (FK_Ticketsystem_VaterLabelLabel_Label)
        /// </summary>
        public virtual Label Label_KLabel { get; set; } // FK_Ticketsystem_VaterLabelLabel_Label

        /// <summary>
        /// Parent Label pointed by [VaterLabelLabel].([VaterId]) (FK_Ticketsystem_VaterLabelLabel_Label1)
        /// </summary>
        public virtual Label Label_KVater { get; set; } // FK_Ticketsystem_VaterLabelLabel_Label1
    }
}
