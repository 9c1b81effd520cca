/*
 * Links a shop to a customer group with a Default flag; the IShopCustomerGroup members read and
 * write the Shop and CustomerGroup navigations, not EfShop and EfCustomerGroup.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using DelegateDecompiler;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // tShopKundengruppe
    public class ShopCustomerGroup : EfBaseEntity, IShopCustomerGroup
    {
        public int ShopId { get; set; } // kShop (Primary key)
        public int CustomerGroupId { get; set; } // kKundengruppe (Primary key)
        public bool Default { get; set; } // nStandard
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)
        public int ShopKundengruppeId { get; set; } // kShopKundengruppe (Primary key)

        public virtual EfCustomerGroup EfCustomerGroup { get; set; } // tShopKundengruppe.FK_tShopKundengruppe_tKundengruppe_kKundengruppe
        /// <summary>
        /// The interface members use Shop and CustomerGroup below, not these two.
        /// </summary>
        public virtual EfShop EfShop { get; set; } // tShopKundengruppe.FK_tShopKundengruppe_tShop_kShop

        [NotMapped]
        [Computed]
        IShop IShopCustomerGroup.Shop
        {
            get => this.Shop;
            // Throws InvalidCastException for an IShop that is not an EfShop; null clears the
            // navigation.
            set => this.Shop = (EfShop)value;
        }

        public virtual EfShop Shop { get; set; } // Verweis: tShopKundengruppe.kShop_To_tShop.kShop

        IKundenGruppe IShopCustomerGroup.CustomerGroup
        {
            get => this.CustomerGroup;
            // Same cast rule: only an EfCustomerGroup or null is accepted.
            set => this.CustomerGroup = (EfCustomerGroup)value;
        }

        public virtual EfCustomerGroup CustomerGroup { get; set; } // Verweis: tShopKundengruppe.kKundengruppe_To_tKundengruppe.kKundengruppe
    }
}
