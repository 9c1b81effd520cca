/*
 * Result row with one nullable integer, Column1; a null stays null.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpIstKategorieUnterkategorieVonKategorieReturnModel
    {
        public System.Nullable<int> Column1 { get; set; }
    }
}
