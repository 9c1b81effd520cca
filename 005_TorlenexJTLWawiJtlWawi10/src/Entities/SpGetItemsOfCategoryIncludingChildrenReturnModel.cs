/*
 * Result row with one non-nullable integer, kArtikel, per returned item.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpGetItemsOfCategoryIncludingChildrenReturnModel
    {
        public int kArtikel { get; set; } // kArikel
    }

}
