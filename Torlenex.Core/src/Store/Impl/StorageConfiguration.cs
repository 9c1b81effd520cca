/*
 * Holds the options for creating and updating products as settable properties; the properties
 * declared here start at their type's default, except the identifier fields and the creation mode,
 * which have explicit starting values.
 */
using System.Collections.Generic;
using System.Linq;

using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Core.Store.Impl
{
    /// <summary>Stellt die Optionen für Artikelanlage und/oder updates bereit</summary>
    internal class StorageConfiguration : BaseStorageConfiguration, IStorageConfiguration
    {
        /// <inheritdoc/>
        public IEnumerable<string> BaseCategorie { get; set; }

        /// <inheritdoc/>
        public bool IfNoCategoryAddToBaseCategorie { get; set; }

        /// <inheritdoc/>
        public FatherPriceRecalculationMode FatherPriceRecalculationMode { get; set; }


        /// <inheritdoc/>
        public bool UpdateAvaragePurchasePriceAutomatic { get; set; }


        /// <inheritdoc/>
        public bool UpdatePrices { get; set; }

        /// <inheritdoc/>
        public bool UpdatePictures { get; set; }

        /// <inheritdoc/>
        public bool VisibleInShop { get; set; }

        /// <inheritdoc/>
        public PricePurity? RoundNetGrossPrices { get; set; }

        /// <inheritdoc/>
        public ISteuerklasse DefaultTaxClass { get; set; }


        /// <summary>
        /// Starts as Artikelnummer, Id and Ean in that order; this initial array does not pass
        /// through the setter's duplicate removal.
        /// </summary>
        private IdentityToFind[] _identifierFields = new[] { IdentityToFind.Artikelnummer, IdentityToFind.Id, IdentityToFind.Ean };

        /// <inheritdoc/>
        public IdentityToFind[] IdentifierFields
        {
            get => this._identifierFields;
            // Setting removes duplicates and keeps first-occurrence order, so {Ean, Id, Ean}
            // becomes {Ean, Id}; assigning null stores null instead of restoring the default.
            set => this._identifierFields = value?.Distinct().ToArray();
        }

        /// <inheritdoc />
        public ProductCreationMode CreationMode { get; set; } = ProductCreationMode.CreateOnlyNewProducts;

        /// <inheritdoc/>
        public bool CreateSupplierIfNotExist { get; set; }

        /// <inheritdoc/>
        public IEnumerable<int> Shops { get; set; }


        /// <inheritdoc/>
        public bool OnlyVisibleInShopIfLieferant { get; set; }

        /// <inheritdoc/>
        public bool ProcessProductOnlyOnce { get; set; }

    }
}
