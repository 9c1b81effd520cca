/*
 * Links a customer group to a category within a shop; the three int ids are its only columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieSichtbarkeitView : EfBaseEntity
    {
        public int KundengruppeId { get; set; }
        public int KategorieId { get; set; }
        public int ShopId { get; set; }
    }
}
