/*
 * Links a shop to a customer group by a pair of integer ids and carries a default flag. It exposes
 * its two EF navigation objects through the IShopCustomerGroup interface by casting to and from
 * the concrete entity types.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Catel.Data;
    using DelegateDecompiler;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class ShopCustomerGroup : EfBaseEntity, IShopCustomerGroup
    {
        /// <summary>
        /// The trailing comments mark ShopId and CustomerGroupId together as the key, so each shop
        /// and group pair can exist only once.
        /// </summary>
        public int ShopId { get; set; } // shopId (Primary key)
        public int CustomerGroupId { get; set; } // kKundenGruppe (Primary key)
        public bool Default { get; set; } // Standard
        public byte[] Rowversion { get; set; } // rowversion

        public ShopCustomerGroup()
        {
            InitializePartial();
        }
        partial void InitializePartial();

        #region Navigation Properties

        [NotMapped]
        [Computed]
        IShop IShopCustomerGroup.Shop
        {
            get
            {
                return Shop;
            }
            set
            {
                // The setter casts to EfShop, so any other IShop implementation throws
                // InvalidCastException, while null passes through unchanged.
                Shop = (EfShop)value;
            }
        }

        public virtual EfShop Shop { get; set; } // FK_ShopKundengruppe_Shop

        IKundenGruppe IShopCustomerGroup.CustomerGroup
        {
            get
            {
                return CustomerGroup;
            }
            set
            {
                // The same cast rule applies here: only an EfCustomerGroup or null can be assigned
                // through the interface.
                CustomerGroup = (EfCustomerGroup)value;
            }
        }

        public virtual EfCustomerGroup CustomerGroup { get; set; } // FK_ShopKundengruppe_tKundenGruppe

        #endregion
    }

}
