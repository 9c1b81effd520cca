using System;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Entity-Name: SCX_VerkaufskanalArtikelData
    /// </summary>
    public class SCX_VerkaufskanalArtikelData : EfBaseEntity
    {
        /// <summary>
        /// One row per article and channel shop holds channel-specific stock limits.
        /// </summary>
        public int VerkaufskanalArtikelDataId { get; set; } // SCX_VerkaufskanalArtikelData_Id (Primary key)
        public int ArtikelId { get; set; } // Artikel_Id
        public int ShopScxId { get; set; } // ShopSCX_Id

        /// <summary>
        /// Product
        /// Foreign keys: SCX_VerkaufskanalArtikelData_tArtikel (Artikel_Id)
        /// </summary>
        public virtual Product Product { get; set; }

        /// <summary>
        /// ShopScx
        /// Foreign keys: SCX_VerkaufskanalArtikelData_ShopSCX (ShopSCX_Id)
        /// </summary>
        public virtual ShopScx ShopScx { get; set; }
        /// <summary>
        /// Kategorie_Id referenziert anstatt einer tKategorie, eine SCX_VerkaufskanalKategorie
        /// </summary>
        public int? CategoryId { get; set; } // Kategorie_Id
        /// <summary>
        /// MaximalerBestand and Mindestbestand are decimals, so fractional stock units are allowed.
        /// </summary>
        public decimal MaximalerBestand { get; set; } // MaximalerBestand
        public decimal Mindestbestand { get; set; } // Mindestbestand
    }
}
