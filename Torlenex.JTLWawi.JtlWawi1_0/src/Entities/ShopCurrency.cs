/*
 * Links a shop to a currency under a two-column key with a Default flag, exposing the navigation
 * properties through IShopCurrency.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;

    using DelegateDecompiler;

    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // tShopWaehrung
    public class ShopCurrency : EfBaseEntity, IShopCurrency
    {
        public int ShopId { get; set; } // kShop (Primary key)
        public int CurrencyId { get; set; } // kWaehrung (Primary key)
        public bool Default { get; set; } // nStandard
        public byte[] Rowversion { get; set; } // Rowversion (Length: 8)

        [NotMapped]
        [Computed]
        IWaehrung IShopCurrency.Currency
        {
            get => this.Currency;
            // The cast throws InvalidCastException for an IWaehrung that is not a Currency; null
            // passes through and clears the navigation.
            set => this.Currency = (Currency)value;
        }

        public virtual Currency Currency { get; set; } // Verweis: tShopWaehrung.kWaehrung_To_tWaehrung.kWaehrung

        [NotMapped]
        [Computed]
        IShop IShopCurrency.Shop
        {
            get => this.Shop;
            set => this.Shop = (EfShop)value;
        }

        public virtual EfShop Shop { get; set; } // Verweis: tShopWaehrung.kShop_To_tShop.kShop
    }
}
