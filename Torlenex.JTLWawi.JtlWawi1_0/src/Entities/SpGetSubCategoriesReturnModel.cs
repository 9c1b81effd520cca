/*
 * Result row with one nullable integer, kKategorie; a null stays null.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetSubCategoriesReturnModel
    {
        public System.Nullable<int> kKategorie { get; set; }
    }
}
