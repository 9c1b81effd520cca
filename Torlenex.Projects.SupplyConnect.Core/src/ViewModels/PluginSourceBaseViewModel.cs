/*
 * Abstract view model for a plugin supplier source that wraps a SupplierModel and registers itself
 * on the VendorSessionHelper it receives. TestConnection wraps the overridable ConnectionTest: it
 * raises a started event first, then a success or failure event, and clears ErrorMessage on
 * success. Nullable capability flags and IsConnectionTestable describe what the source supports.
 * SaveAsync pushes the explicit view-model-to-model mappings before the base save commits.
 */
using Catel;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM;
using Catel.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    public abstract class PluginSourceBaseViewModel : ViewModelBase
    {
        /// <summary>
        /// Empty by default; derived sources override it to expose their own availability mappings.
        /// </summary>
        public virtual IEnumerable<AvailabilityMapping> SessionAvailabilityMappings { get; } = Enumerable.Empty<AvailabilityMapping>();

        protected PluginSourceBaseViewModel(SupplierModel model, VendorSessionHelper sessionHelper)
        {
            SessionHelper = sessionHelper;
            if (model == null)
                throw new ArgumentNullException(nameof(model));
            if (sessionHelper == null)
                throw new ArgumentNullException(nameof(sessionHelper));
            // The model is not validated when the view model starts, but data annotations are
            // honoured once validation runs.
            ValidateModelsOnInitialization = false;
            ValidateUsingDataAnnotations = true;

            Model = model;
            // Links the helper back to this view model; this runs only after both arguments have
            // passed the null checks.
            sessionHelper.SourcePluginViewModel = this;
            // From here on, every property change triggers validation, re-evaluates command
            // availability and raises PropertyChanged through the dispatcher.
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;
        }

        [Model]
        public SupplierModel Model
        {
            get => GetValue<SupplierModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }

        public static readonly PropertyData ModelProperty = RegisterProperty<PluginSourceBaseViewModel, SupplierModel>(x => x.Model);

        public string? ErrorMessage
        {
            get => GetValue<string?>(ErrorMessageProperty);
            set => SetValue(ErrorMessageProperty, value);
        }

        public static readonly PropertyData ErrorMessageProperty = RegisterProperty<PluginSourceBaseViewModel, string?>(x => x.ErrorMessage);

        public bool IsConnectionTestable
        {
            get => GetValue<bool>(IsConnectionTestableProperty);
            protected set => SetValue(IsConnectionTestableProperty, value);
        }

        /// <summary>
        /// Starts false, and only derived classes can switch it on through the protected setter.
        /// </summary>
        public static readonly PropertyData IsConnectionTestableProperty = RegisterProperty<PluginSourceBaseViewModel, bool>(x => x.IsConnectionTestable, defaultValue: false);

        protected VendorSessionHelper SessionHelper { get; }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change lifts an earlier validation suspension before the base handler
            // runs and validates.
            if(SuspendValidation)
            {
                SuspendValidation = false;
            }
            base.OnPropertyChanged(e);
        }
        public bool? CanSearchProducts
        {
            get => GetValue<bool?>(CanSearchProductsProperty);
            set => SetValue(CanSearchProductsProperty, value);
        }
        public static readonly PropertyData CanSearchProductsProperty = RegisterProperty<PluginSourceBaseViewModel, bool?>(x => x.CanSearchProducts);


        public bool? OrderManangement
        {
            get => GetValue<bool?>(OrderManangementProperty);
            set => SetValue(OrderManangementProperty, value);
        }
        public static readonly PropertyData OrderManangementProperty = RegisterProperty<PluginSourceBaseViewModel, bool?>(x => x.OrderManangement);

        public bool? CanFetchProductCatalog
        {
            get => GetValue<bool?>(CanFetchProductCatalogProperty);
            set => SetValue(CanFetchProductCatalogProperty, value);
        }
        public static readonly PropertyData CanFetchProductCatalogProperty = RegisterProperty<PluginSourceBaseViewModel, bool?>(x => x.CanFetchProductCatalog);

        public EventHandler<EventArgs>? ConnectionFailed;

        public EventHandler<EventArgs>? ConnectionSuccesfull;

        public EventHandler<EventArgs>? ConnectionTestStarted;

        public virtual bool TestConnection(ICollection<SupplierCategory> supplierCategories, Action<string?, bool> connectedInvoke, Action? hidePleaseWait = null)
        {
            // Subscribers hear about the test first. The result of ConnectionTest then picks the
            // success or failure event, and the same result goes back to the caller.
            ConnectionTestStarted?.Invoke(this, EventArgs.Empty);
            var result = ConnectionTest(supplierCategories, connectedInvoke, hidePleaseWait);
            if (result)
            {
                ErrorMessage = null;
                ConnectionSuccesfull?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // ErrorMessage is left as it is on failure, so any message set during the test
                // stays in place.
                ConnectionFailed?.Invoke(this, EventArgs.Empty);
            }
            return result;
        }

        protected virtual bool ConnectionTest(ICollection<SupplierCategory> supplierCategories, Action<string?, bool> connectedInvoke, Action? hidePleaseWait = null)
        {
            // Default for sources without a real test: it reports no message and a connected state
            // to the callback, then succeeds. hidePleaseWait is not called here.
            connectedInvoke(null, true);
            return true;
        }


        protected override Task<bool> SaveAsync()
        {
            // Explicit mappings are not copied to the model on property change, so they are pushed
            // here before the base save.
            UpdateExplicitViewModelToModelMappings();
            return base.SaveAsync();
        }
    }
}
