using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: SCX_VerkaufskanalCategoryFeldWert
    /// </summary>
    public class SCX_VerkaufskanalCategoryFeldWert : EfBaseEntity
    {
        /// <summary>
        /// Holds one attribute value per shop, category and attribute.
        /// </summary>
        public int VerkaufskanalCategoryFeldWertId { get; set; } // SCX_VerkaufskanalCategoryFeldWert_Id (Primary key)
        public int ShopScxId { get; set; } // ShopSCX_Id

        /// <summary>
        /// ShopScx
        /// Foreign keys: SCX_VerkaufskanalCategoryFeldWert_SCX_ShopSCX (ShopSCX_Id)
        /// </summary>
        public virtual ShopScx ShopScx { get; set; }
        public int CategoryId { get; set; } // Category_Id
        /// <summary>
        /// AttributeId is limited to 50 characters here but to 66 in the channel field table.
        /// </summary>
        public string AttributeId { get; set; } // Attribute_ID (length: 50)
        public string Wert { get; set; } // Wert
        public string Name { get; set; } // Name (length: 255)
        /// <summary>
        /// When true, Wert is a template expression to render, not a literal value.
        /// </summary>
        public bool IsDotLiquidValue { get; set; } // IsDotLiquidValue
        /// <summary>
        /// Concurrency token; an update fails if another writer changed the row since it was read.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion

        /// <summary>
        /// Siehe [DBO].[Verkaufskanal_ReferenzGruppe] für Konstanten
        /// </summary>
        public int ReferenzGruppe { get; set; } // ReferenzGruppe

        /// <summary>
        /// File
        /// Foreign keys: SCX_VerkaufskanalCategoryFeldWert_tKrefile (KfileId)
        /// </summary>
        public virtual File File { get; set; }
        /// <summary>
        /// Optional file reference; null means the value has no attached file.
        /// </summary>
        public int? KfileId { get; set; } // kFile_ID

        public SCX_VerkaufskanalCategoryFeldWert()
        {
            ReferenzGruppe = 0;
        }
    }
}
