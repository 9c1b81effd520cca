/*
 * Result row with one nullable integer, kKategorie, per returned category.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpGetSubCategoriesReturnModel
    {
        public int? kKategorie { get; set; } // kKategorie
    }

}
