using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <returns>A pps_TfnGetBillOfMaterialComponentListReturnModel object</returns>
    public class pps_TfnGetBillOfMaterialComponentListReturnModel
    {
        /// <summary>
        /// Every column of this result can be null, so check for a value before using it. nLevel is
        /// the depth of the component within the bill of materials tree.
        /// </summary>
        public System.Nullable<byte> nLevel { get; set; } // nLevel
        public System.Nullable<int> kArtikelComponent { get; set; } // kArtikelComponent
        public System.Nullable<int> kArtikelParent { get; set; } // kArtikelParent
        public string cComponentType { get; set; } // cComponentType (length: 1)
        /// <summary>
        /// fVerfuegbar has scale 0 and so holds whole numbers only. The fStock columns have scale
        /// 14, so values can carry long fractional parts.
        /// </summary>
        public System.Nullable<decimal> fVerfuegbar { get; set; } // fVerfuegbar (Precision: 19, Scale: 0)
        public System.Nullable<decimal> fQuantityBomC { get; set; } // fQuantityBomC (Precision: 18, Scale: 4)
        public System.Nullable<decimal> fStockNeeded { get; set; } // fStockNeeded (Precision: 38, Scale: 14)
        public System.Nullable<decimal> fStockProducible { get; set; } // fStockProducible (Precision: 38, Scale: 14)
        public System.Nullable<decimal> fStockMissing { get; set; } // fStockMissing (Precision: 38, Scale: 14)
    }
}
