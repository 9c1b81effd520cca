/*
 * Describes a category deletion row with nullable category, shop and status columns, mapped as the
 * inline comments name them, and a required int Type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieDeleteView : EfBaseEntity
    {
        // Kategorie._fWawiKategorieId
        public int? KategorieId { get; set; }

        //  Kategorie.kShop
        public int? ShopId {
            get; set; }

        // Kategorie.nLetzterStatus
        public byte? InBearbeitung { get; set; }

        public int Type { get; set; }
    }
}
