/*
 * Base view model for supplier tabs. It wraps a SupplierModel and mirrors three capability flags
 * from a VendorSessionHelper: quick sync, catalog data exchange and multi-supplier support. The
 * flags are read once at construction and read again whenever the helper raises PropertyChanged.
 * Any property change on the tab turns validation back on if it was suspended. Saving validates
 * first, then pushes explicit mappings to the model, and only then calls the base save.
 */
namespace Torlenex.Projects.SupplyConnect.SupplierTab
{
    using Catel.Data;
    using Catel.MVVM;
    using JetBrains.Annotations;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using Data;
    using Models;

    public abstract class TabBaseViewModel : ViewModelBase
    {
        /// <summary>
        /// Model, HasQuickSync and HasCatalogDataExchange are registered with the same three
        /// trailing true flags.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<TabBaseViewModel, SupplierModel>(x => x.Model, null, null, true, true, true);
        public static readonly PropertyData HasQuickSyncProperty = RegisterProperty<TabBaseViewModel, bool>(model => model.HasQuickSync, null, null, true, true, true);
        public static readonly PropertyData HasCatalogDataExchangeProperty = RegisterProperty<TabBaseViewModel, bool>(model => model.HasCatalogDataExchange, null, null, true, true, true);
        /// <summary>
        /// IsVisible and NotEmpty start as true through their default factories.
        /// </summary>
        public static readonly PropertyData IsVisibleProperty = RegisterProperty<TabBaseViewModel, bool>(x => x.IsVisible, () => true);
        public static readonly PropertyData NotEmptyProperty = RegisterProperty<TabBaseViewModel, bool>(x => x.NotEmpty, () => true);
        /// <summary>
        /// Starts as false, but the constructor overwrites it right away from the session helper.
        /// </summary>
        public static readonly PropertyData IsMultiSupplierSourceProperty = RegisterProperty<TabBaseViewModel, bool>(x => x.IsMultiSupplierSource, false);

        protected TabBaseViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper)
        {
            if (model == null) throw new System.ArgumentNullException(nameof(model));
            if (sessionHelper == null) throw new System.ArgumentNullException(nameof(sessionHelper));

            // The subscription is made before the flags are read. From then on, any change on the
            // helper runs SessionPropertyChanged, which refreshes all three flags.
            sessionHelper.PropertyChanged += this.SessionHelperOnPropertyChanged;
            this.Model = model;
            this.SessionHelper = sessionHelper;

            // With these settings, models are not validated when the view model is created. Each
            // property change triggers validation and re-evaluates commands, and change events are
            // raised through the dispatcher.
            this.ValidateModelsOnInitialization = false;
            this.AutomaticallyValidateOnPropertyChanged = true;
            this.InvalidateCommandsOnPropertyChanged = true;
            this.DispatchPropertyChangedEvent = true;

            // The capability flags are taken from the session helper at construction and refreshed
            // when the session helper raises a change.
            this.IsMultiSupplierSource = sessionHelper.HasMultiSupplierSupport;
            this.HasQuickSync = sessionHelper.SupportsQuickSync;
            this.HasCatalogDataExchange = sessionHelper.SupportsCatalogImport;
        }

        public bool IsVisible
        {
            get => GetValue<bool>(IsVisibleProperty);
            protected set => SetValue(IsVisibleProperty, value);
        }

        public bool NotEmpty
        {
            get => GetValue<bool>(NotEmptyProperty);
            set => SetValue(NotEmptyProperty, value);
        }

        protected VendorSessionHelper SessionHelper { get; }

        /// <summary>
        /// SupportIEditableObject = false tells Catel not to use BeginEdit/CancelEdit on the model.
        /// </summary>
        [Model(SupportIEditableObject = false)]
        public SupplierModel Model
        {
            get => GetValue<SupplierModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public bool HasQuickSync
        {
            get => GetValue<bool>(HasQuickSyncProperty);
            private set => SetValue(HasQuickSyncProperty, value);
        }

        public bool HasCatalogDataExchange
        {
            get => GetValue<bool>(HasCatalogDataExchangeProperty);
            private set => SetValue(HasCatalogDataExchangeProperty, value);
        }

        public bool IsMultiSupplierSource
        {
            get => GetValue<bool>(IsMultiSupplierSourceProperty);
            set => SetValue(IsMultiSupplierSourceProperty, value);
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // The first property change after validation was suspended clears the suspension, so
            // the base handling below runs with validation active.
            if (this.SuspendValidation)
            {
                this.SuspendValidation = false;
            }
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Senders that are not a VendorSessionHelper are ignored.
        /// </summary>
        private void SessionHelperOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var sessionHelper = sender as VendorSessionHelper;
            if (sessionHelper == null) return;
            
            SessionPropertyChanged(sessionHelper, e.PropertyName);
        }

        /// <summary>
        /// Reloads all three flags whatever the property name is. An override that still wants
        /// these flags kept in sync must call this base method.
        /// </summary>
        protected virtual void SessionPropertyChanged([NotNull] VendorSessionHelper sessionHelper, string propertyName)
        {
            HasQuickSync = sessionHelper.SupportsQuickSync;
            HasCatalogDataExchange = sessionHelper.SupportsCatalogImport;
            IsMultiSupplierSource = sessionHelper.HasMultiSupplierSupport;
        }

        /// <inheritdoc />
        protected override Task<bool> SaveAsync()
        {
            // Forced validation runs first so results are current. Explicit view-model-to-model
            // mappings are then written to the model before the base save.
            this.Validate(true);
            this.UpdateExplicitViewModelToModelMappings();

            return base.SaveAsync();
        }
    }
}
