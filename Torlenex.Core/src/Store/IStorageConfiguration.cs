/*
 * Settings that steer how products are stored: base categories and the fallback to them, price
 * handling and rounding, pictures, shop visibility, the default tax class, identity fields for
 * matching, supplier creation and the product creation mode.
 */
using System.Collections.Generic;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store
{
    public interface IStorageConfiguration : IBaseStorageConfiguration
    {
        IEnumerable<string> BaseCategorie { get; set; }

        bool IfNoCategoryAddToBaseCategorie { get; set; }

        FatherPriceRecalculationMode FatherPriceRecalculationMode { get; set; }

        bool UpdateAvaragePurchasePriceAutomatic { get; set; }

        bool UpdatePrices { get; set; }

        bool UpdatePictures { get; set; }

        bool VisibleInShop { get; set; }

        /// <summary>
        /// Nullable, so null means no PricePurity is set.
        /// </summary>
        PricePurity? RoundNetGrossPrices { get; set; }

        ISteuerklasse DefaultTaxClass { get; set; }

        IdentityToFind[] IdentifierFields { get; set; }

        bool CreateSupplierIfNotExist { get; set; }

        ProductCreationMode CreationMode { get; set; }

        IEnumerable<int> Shops { get; set; }

        bool OnlyVisibleInShopIfLieferant { get; set; }

        bool ProcessProductOnlyOnce { get; set; }
    }
}
