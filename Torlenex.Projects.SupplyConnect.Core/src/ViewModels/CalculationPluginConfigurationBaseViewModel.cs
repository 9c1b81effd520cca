using System;
using System.ComponentModel;
using Catel.Data;
using Catel.MVVM;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// Represents CalculationPluginConfigurationBaseViewModel.
   /// </summary>
    public abstract class CalculationPluginConfigurationBaseViewModel : PluginConfigurationBaseViewModel
    {
        /// <summary>
        /// Initializes a new instance of the CalculationPluginConfigurationBaseViewModel class.
        /// </summary>
        /// <param name="supplier">The supplier.</param>
        /// <param name="model">The plugin model.</param>
        /// <param name="sessionHelper">The vendor session helper.</param>
        public CalculationPluginConfigurationBaseViewModel(SupplierModel supplier, PluginModel model, VendorSessionHelper sessionHelper)
            : base(model, supplier)
        {
            // Checked again here although the base constructor has already run with the same
            // supplier.
            if (supplier == null) throw new ArgumentNullException(nameof(supplier));
            if (sessionHelper == null) throw new ArgumentNullException(nameof(sessionHelper));
            // Subscribed before the property is set, so no change raised while the view model is
            // being built is missed; the handler is never removed, so the helper keeps this view
            // model alive.
            sessionHelper.PropertyChanged += SessionHelperOnPropertyChanged;
            SessionHelper = sessionHelper;
            // Initial sync so the capability flags are correct before the first change event
            // arrives.
            SessionPropertyChanged(SessionHelper, string.Empty);
        }

        private void SessionHelperOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events from any sender that is not a VendorSessionHelper are ignored.
            if (!(sender is VendorSessionHelper helper))
                return;

            SessionPropertyChanged(helper, e.PropertyName);
        }


        /// <summary>
        /// Register the SessionHelper property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SessionHelperProperty = RegisterProperty<CalculationPluginConfigurationBaseViewModel, VendorSessionHelper>(model => model.SessionHelper);
        /// <summary>
        /// Gets or sets the value of the <see cref="SessionHelper" /> property. This is a model property.
        /// </summary>
        /// <value>The SessionHelper.</value>
        [Model]
        public VendorSessionHelper SessionHelper
        {
            get => GetValue<VendorSessionHelper>(SessionHelperProperty);
            private set => SetValue(SessionHelperProperty, value);
        }



        /// <summary>
        /// Register the HasQuickSync property so it is known in the class.
        /// </summary>
        public static readonly PropertyData HasQuickSyncProperty = RegisterProperty<CalculationPluginConfigurationBaseViewModel, bool>(model => model.HasQuickSync);
        /// <summary>
        /// Gets or sets the value of the <see cref="HasQuickSync" /> property.
        /// </summary>
        /// <value>The HasQuickSync.</value>
        public bool HasQuickSync
        {
            get => GetValue<bool>(HasQuickSyncProperty);
            private set => SetValue(HasQuickSyncProperty, value);
        }


        /// <summary>
        /// Register the HasCatalogDataExchange property so it is known in the class.
        /// </summary>
        public static readonly PropertyData HasCatalogDataExchangeProperty = RegisterProperty<CalculationPluginConfigurationBaseViewModel, bool>(model => model.HasCatalogDataExchange);
        /// <summary>
        /// Gets or sets the value of the <see cref="HasCatalogDataExchange" /> property.
        /// </summary>
        /// <value>The HasCatalogDataExchange.</value>
        public bool HasCatalogDataExchange
        {
            get => GetValue<bool>(HasCatalogDataExchangeProperty);
            private set => SetValue(HasCatalogDataExchangeProperty, value);
        }
        /// <summary>
        /// Register the IsMultiSupplierSource property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsMultiSupplierSourceProperty = RegisterProperty<CalculationPluginConfigurationBaseViewModel, bool>(x => x.IsMultiSupplierSource, false);
        /// <summary>
        /// Gets or sets the value of the <see cref="IsMultiSupplierSource" /> property.
        /// </summary>
        /// <value>The IsMultiSupplierSource.</value>
        public bool IsMultiSupplierSource
        {
            get => GetValue<bool>(IsMultiSupplierSourceProperty);
            set => SetValue(IsMultiSupplierSourceProperty, value);
        }

        /// <summary>
        /// Sends aenderungen an das SessionPropertyChanged
        /// </summary>
        /// <param name="sessionHelper"></param>
        /// <param name="propertyName"></param>
        protected virtual void SessionPropertyChanged(VendorSessionHelper sessionHelper, string propertyName)
        {
            // All three flags are refreshed on every change, whatever the property name, so an
            // empty name also works as a full refresh.
            HasQuickSync = sessionHelper.SupportsQuickSync;
            HasCatalogDataExchange = sessionHelper.SupportsCatalogImport;
            IsMultiSupplierSource = sessionHelper.HasMultiSupplierSupport;
        }
    }
}
