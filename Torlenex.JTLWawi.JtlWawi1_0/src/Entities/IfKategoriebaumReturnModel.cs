/*
 * Plain single-column shape with no base class, holding one nullable kKategorie per row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class IfKategoriebaumReturnModel
    {
        public System.Nullable<int> kKategorie { get; set; }

    }
}
