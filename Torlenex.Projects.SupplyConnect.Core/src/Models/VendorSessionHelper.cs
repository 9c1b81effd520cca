/*
 * Holds observable state for one vendor session in the UI. Part of that state is stored values:
 * name, validation flag, category list, search and catalog flags, and price overrides. The rest is
 * computed on demand from the feature list of the selected source plugin. Setters compare the new
 * value with the old one and return early when they match, so change notifications fire only on a
 * real change. Because the computed flags have no backing fields, the setters of SourcePlugin and
 * the two Overwrite properties raise PropertyChanged for them by hand so bound views refresh.
 * SupplierCategory is a simple observable node that holds a category id, an optional parent id, a
 * name and a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.Models
{
    /// <summary>
    /// Categories form a tree only through ParentCategoryId, which holds another category's id as a
    /// string. The class keeps no child collection.
    /// </summary>
    public class SupplierCategory : ObservableObject
    {
        private string _categoryId;
        public string CategoryId
        {
            get { return _categoryId; }
            set
            {
                if (value == _categoryId) return;
                _categoryId = value;
                RaisePropertyChanged(() => CategoryId);
            }
        }

        private string _parentCategoryId;
        public string ParentCategoryId
        {
            get { return _parentCategoryId; }
            set
            {
                if (value == _parentCategoryId) return;
                _parentCategoryId = value;
                RaisePropertyChanged(() => ParentCategoryId);
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value == _name) return;
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        private string _tooltip;
        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                if (value == _tooltip) return;
                _tooltip = value;
                RaisePropertyChanged(() => Tooltip);
            }
        }

        /// <summary>
        /// catId and name must be non-null, otherwise ArgumentNullException is thrown. tooltip and
        /// parentCatId may be null, and a null parent id leaves the category without a parent.
        /// </summary>
        public SupplierCategory(string catId, string name, string tooltip = null, string parentCatId = null)
        {
            if (catId == null) throw new ArgumentNullException("catId");
            if (name == null) throw new ArgumentNullException("name");

            CategoryId = catId;
            Name = name;
            Tooltip = tooltip;
            ParentCategoryId = parentCatId;
        }

        /// <summary>
        /// Parameterless constructor that leaves all fields null, such as for serializers or
        /// designers. The null checks of the other constructor are skipped.
        /// </summary>
        public SupplierCategory()
        {
        }
    }

    public class VendorSessionHelper : ObservableObject
    {
        private bool? _canFetchProductCatalog;

        private bool? _canSearchProducts;

        private bool _isValidated;

        private string _name;
        private ISupplyConnectorSourcePlugin _sourcePlugin;
        private SupplierCategory[] _supplierCategories;
        private bool _hasMultiSupplierSupport;

        /// <summary>
        /// A null override means the matching Has... property falls back to the plugin's advertised
        /// features. A true or false value replaces them.
        /// </summary>
        private bool? _overwriteHasPurchasePrice;

        private bool? _overwriteHasRecommdedRetailPrice;

        /// <summary>
        /// Arrays are compared by reference. Assigning a new array with the same contents still
        /// counts as a change and raises the events.
        /// </summary>
        public SupplierCategory[] SupplierCategories
        {
            get
            {
                return _supplierCategories;
            }
            set
            {
                var oldValue = _supplierCategories;
                if (oldValue == value)
                    return;
                RaisePropertyChanging(() => SupplierCategories);
                _supplierCategories = value;
                RaisePropertyChanged(() => SupplierCategories, oldValue, value);

            }
        }

        public bool IsValidated
        {
            get { return _isValidated; }
            set
            {
                var oldValue = _isValidated;
                if (oldValue == value)
                    return;
                RaisePropertyChanging(() => IsValidated);
                _isValidated = value;
                RaisePropertyChanged(() => IsValidated, oldValue, value);

            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                var oldValue = _name;
                if (oldValue == value) return;
                RaisePropertyChanging(() => Name);
                _name = value;
                RaisePropertyChanged(() => Name, oldValue, value);
            }
        }

        /// <summary>
        /// Every computed flag below reads SupportedFeatures, which reads this plugin. So after the
        /// plugin changes, the setter raises PropertyChanged for each of those flags.
        /// </summary>
        public ISupplyConnectorSourcePlugin SourcePlugin
        {
            get
            {
                return _sourcePlugin;
            }
            set
            {
                var oldValue = _sourcePlugin;
                if (oldValue == value)
                    return;
                RaisePropertyChanging(() => SourcePlugin);
                _sourcePlugin = value;
                RaisePropertyChanged(() => SourcePlugin, oldValue, value);
                RaisePropertyChanged(() => SupportsCatalogImport);
                RaisePropertyChanged(() => SupportsQuickSync);
                RaisePropertyChanged(() => HasPurchasePrice);
                RaisePropertyChanged(() => HasRecommdedRetailPrice);
                RaisePropertyChanged(() => HasMultiSupplierSupport);
            }
        }

        public IEnumerable<SupplyConnectFeature> SupportedFeatures
        {
            get
            {
                // A null plugin, or a plugin returning a null feature list, yields an empty
                // sequence. Every feature check then returns false instead of throwing.
                return SourcePlugin?.SupportedSourceFeatures ?? Enumerable.Empty<SupplyConnectFeature>();
            }
        }

        public bool SupportsCatalogImport
        {
            get
            {
                return SupportedFeatures.Contains(SupplyConnectFeature.CatalogData);
            }
        }

        public bool SupportsQuickSync
        {
            get
            {
                // Either feature is enough. A plugin that advertises only StockSync still reports
                // true here.
                return SupportedFeatures.Contains(SupplyConnectFeature.QuickSync) || SupportedFeatures.Contains(SupplyConnectFeature.StockSync);
            }
        }

        public bool HasPurchasePrice
        {
            get
            {
                // The override wins over the plugin. For example, an override of false returns
                // false even when the plugin lists HasPurchasePrice.
                if (_overwriteHasPurchasePrice != null)
                    return _overwriteHasPurchasePrice.Value;

                return SupportedFeatures.Contains(SupplyConnectFeature.HasPurchasePrice);
            }
        }

        public bool HasRecommdedRetailPrice
        {
            get
            {
                if (_overwriteHasRecommdedRetailPrice != null)
                    return _overwriteHasRecommdedRetailPrice.Value;

                return SupportedFeatures.Contains(SupplyConnectFeature.HasRecommdedRetailPrice);
            }
        }

        public bool? OverwriteHasPurchasePrice
        {
            get
            {
                return _overwriteHasPurchasePrice;
            }
            set
            {
                var oldValue = _overwriteHasPurchasePrice;
                if (oldValue == value) return;

                RaisePropertyChanging(() => OverwriteHasPurchasePrice);
                _overwriteHasPurchasePrice = value;
                RaisePropertyChanged(() => OverwriteHasPurchasePrice, oldValue, value);
                // HasPurchasePrice is derived from this override, so it needs its own
                // notification. Without it, bound views would keep showing the old value.
                RaisePropertyChanged(() => HasPurchasePrice);
            }
        }

        public bool? OverwriteHasRecommdedRetailPrice
        {
            get
            {
                return _overwriteHasRecommdedRetailPrice;
            }
            set
            {
                var oldValue = _overwriteHasRecommdedRetailPrice;
                if (oldValue == value) return;

                RaisePropertyChanging(() => OverwriteHasRecommdedRetailPrice);
                _overwriteHasRecommdedRetailPrice = value;
                RaisePropertyChanged(() => OverwriteHasRecommdedRetailPrice, oldValue, value);
                // Same reason as for the purchase price: the derived HasRecommdedRetailPrice
                // changes whenever this override changes.
                RaisePropertyChanged(() => HasRecommdedRetailPrice);
            }
        }

        /// <summary>
        /// Stored three-state value, set from outside. It is not derived from the plugin's
        /// features, and null is kept as its own state.
        /// </summary>
        public bool? CanSearchProducts
        {
            get
            {
                return _canSearchProducts;
            }
            set
            {
                var oldValue = _canSearchProducts;
                if (oldValue == value) return;

                RaisePropertyChanging(() => CanSearchProducts);
                _canSearchProducts = value;
                RaisePropertyChanged(() => CanSearchProducts, oldValue, value);
            }
        }

        public bool? CanFetchProductCatalog
        {
            get
            {
                return _canFetchProductCatalog;
            }
            set
            {
                var oldValue = _canFetchProductCatalog;
                if (oldValue == value) return;

                RaisePropertyChanging(() => CanFetchProductCatalog);
                _canFetchProductCatalog = value;
                RaisePropertyChanged(() => CanFetchProductCatalog, oldValue, value);
            }
        }

        /// <summary>
        /// Only code in the same assembly can assign this. It has no change notification, so
        /// bindings see a new value only when they re-read it.
        /// </summary>
        public PluginSourceBaseViewModel SourcePluginViewModel { get; internal set; }

        /// <summary>
        /// Computed from the feature list on each read. It changes only when SourcePlugin changes,
        /// which is why that setter raises a notification for it.
        /// </summary>
        public bool HasMultiSupplierSupport
        {
            get
            {
                return SupportedFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport);
            }
        }
    }
}
