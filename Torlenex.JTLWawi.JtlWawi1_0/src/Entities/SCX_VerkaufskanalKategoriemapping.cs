using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: SCX_VerkaufskanalKategoriemapping
    /// </summary>
    public class SCX_VerkaufskanalKategoriemapping : EfBaseEntity
    {
        /// <summary>
        /// Links a Wawi category to a channel category for one channel shop.
        /// </summary>
        public int VerkaufskanalKategoriemappingId { get; set; } // SCX_VerkaufskanalKategoriemapping_Id (Primary key)
        public int WawiKategorieId { get; set; } // WawiKategorie_Id

        /// <summary>
        /// Category
        /// Foreign keys: SCX_VerkaufskanalKategoriemapping_tKategorie (WawiKategorie_Id)
        /// </summary>
        public virtual Category Category { get; set; }
        /// <summary>
        /// CategoryId points at the channel's category, while WawiKategorieId points at the Wawi
        /// category.
        /// </summary>
        public int CategoryId { get; set; } // Kategorie_Id
        public int ShopScxId { get; set; } // ShopSCX_Id

        /// <summary>
        /// ShopScx
        /// Foreign keys: SCX_VerkaufskanalKategoriemapping_ShopSCX (ShopSCX_Id)
        /// </summary>
        public virtual ShopScx ShopScx { get; set; }
        /// <summary>
        /// Concurrency token; conflicting writes to the mapping fail.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion

        public SCX_VerkaufskanalKategoriemapping()
        {
        }
    }
}
