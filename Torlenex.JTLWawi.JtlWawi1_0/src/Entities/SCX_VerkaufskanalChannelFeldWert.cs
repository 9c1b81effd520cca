using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: SCX_VerkaufskanalChannelFeldWert
    /// </summary>
    public class SCX_VerkaufskanalChannelFeldWert : EfBaseEntity
    {
        /// <summary>
        /// Holds channel-level attribute values, not tied to any category.
        /// </summary>
        public int VerkaufskanalChannelFeldWertId { get; set; } // SCX_VerkaufskanalChannelFeldWert_Id (Primary key)
        public int ShopScxId { get; set; } // ShopSCX_Id

        /// <summary>
        /// ShopScx
        /// Foreign keys: SCX_VerkaufskanalChannelFeldWert_ShopSCX (ShopSCX_Id)
        /// </summary>
        public virtual ShopScx ShopScx { get; set; }
        /// <summary>
        /// AttributeId may be up to 66 characters here.
        /// </summary>
        public string AttributeId { get; set; } // Attribute_Id (length: 66)
        public string Wert { get; set; } // Wert
        public string Name { get; set; } // Name (length: 255)
        /// <summary>
        /// When true, Wert holds a template to render rather than a literal.
        /// </summary>
        public bool IsDotLiquidValue { get; set; } // IsDotLiquidValue
        /// <summary>
        /// Concurrency token; stale updates are rejected.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion

        /// <summary>
        /// Siehe [DBO].[Verkaufskanal_ReferenzGruppe] für Konstanten
        /// </summary>
        public int ReferenzGruppe { get; set; } // ReferenzGruppe

        /// <summary>
        /// File
        /// Foreign keys: SCX_VerkaufskanalChannelFeldWert_tKrefile (KfileId)
        /// </summary>
        public virtual File File { get; set; }
        /// <summary>
        /// Null means no file is attached to this value.
        /// </summary>
        public int? KfileId { get; set; } // kFile_ID

        public SCX_VerkaufskanalChannelFeldWert()
        {
            ReferenzGruppe = 0;
        }
    }
}
