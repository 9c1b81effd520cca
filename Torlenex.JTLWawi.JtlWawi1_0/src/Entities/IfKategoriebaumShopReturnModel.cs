/*
 * Plain row shape of three nullable ints, kKategorie, kOberKategorie and nLevel, so any of them
 * may be missing in a row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfKategoriebaumShopReturnModel
    {
        public System.Nullable<int> kKategorie { get; set; }

        public System.Nullable<int> kOberKategorie { get; set; }

        public System.Nullable<int> nLevel { get; set; }

    }
}
