/*
 * Result row with a single non-nullable integer, kArtikel.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetItemsOfCategoryIncludingChildrenReturnModel
    {
        public int kArtikel { get; set; }
    }
}
