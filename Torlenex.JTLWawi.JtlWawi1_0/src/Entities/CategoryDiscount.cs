/*
 * Holds a discount rate tied to a category, a customer group and a shop; Category.Discounts
 * collects these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryDiscount : EfBaseEntity, IKategorieRabatt, ICreateableEntity
    {
        public int KategorieId { get; set; }
        public int KundenGruppenId { get; set; }
        public int ShopId { get; set; }
        public decimal Rabatt { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryDiscount()
        {
        }

        /// <summary>
        /// The interface exposes Shop and KundenGruppe read-only, and the Category navigation is
        /// reachable only through the concrete type.
        /// </summary>
        [NotMapped]
        IShop IKategorieRabatt.Shop => Shop;

        public virtual EfShop Shop { get; set; }

        [NotMapped]
        IKundenGruppe IKategorieRabatt.KundenGruppe => KundenGruppe;

        public virtual EfCustomerGroup KundenGruppe { get; set; }

        public virtual Category Category { get; set; }
    }
}
