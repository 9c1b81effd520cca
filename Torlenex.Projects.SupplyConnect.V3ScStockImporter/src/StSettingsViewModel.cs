/*
 * Settings view model for a stock-import supplier: it discovers source-provider plugins through
 * MEF, lists them for selection, and persists the chosen provider's type name in the supplier
 * model's properties. The constructor loads every export it can, then restores the earlier choice
 * by matching the stored full type name, falling back to the first provider. Changing the
 * selection sets Provider, its title and the provider-specific settings view model together.
 * SaveAsync and TestConnection both need Provider and return false without it. Availability
 * mappings are read back from a serialized property on the same model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins;
using AggregateException = System.AggregateException;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;
using Torlenex.Mvvm;
using JetBrains.Annotations;
using Catel.Services;
using Common.Logging;
using Catel.Collections;
using Torlenex.Utils.Service;
using Catel;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    public class StSettingsViewModel : PluginSourceBaseViewModel
    {
        private readonly ILanguageService _languageService;
        private readonly IMefModuleService _mefModuleService;
        private readonly ISerializerService _serializerService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(StSettingsViewModel));
        public StSettingsViewModel([JetBrains.Annotations.NotNull] SupplierModel model,
            [JetBrains.Annotations.NotNull] VendorSessionHelper sessionHelper,
            [JetBrains.Annotations.NotNull] ILanguageService languageService,
            [JetBrains.Annotations.NotNull] IMefModuleService mefModuleService,
            [JetBrains.Annotations.NotNull] ISerializerService serializerService)
            : base(model, sessionHelper)
        {
            if (languageService == null) throw new ArgumentNullException("languageService");
            if (mefModuleService == null) throw new ArgumentNullException("mefModuleService");
            if (serializerService == null) throw new ArgumentNullException("serializerService");

            HideValidationResults = false;
            _languageService = languageService;
            _mefModuleService = mefModuleService;
            _serializerService = serializerService;

            IsConnectionTestable = true;

            // Full type name written by SaveAsync; a null or unmatched value falls back to the
            // first provider below.
            string sourceProvider = Model.Properties.GetProperty("ProviderProperty");

            try
            {
                // Notifications are suspended while the collection fills, so bound views get one
                // update instead of one per provider; the using block restores them even when the
                // aggregate exception below is thrown.
                using (AvailableSourceProviders.SuspendChangeNotifications())
                {
                    // Each lazy export is created inside its own try, so a plugin whose
                    // construction throws is skipped while the rest are still added.
                    IEnumerable<Lazy<ISourceProvider>> exports = _mefModuleService.GetExports<ISourceProvider>();

                    IList<Exception> exceptions = new List<Exception>();
                    foreach (Lazy<ISourceProvider> export in exports)
                    {
                        try
                        {
                            ISourceProvider item = export.Value;
                            AvailableSourceProviders.Add(new ComboBoxViewModel<ISourceProvider>(item.Name, item, item.Description));
                        }
                        catch (Exception ex)
                        {
                            exceptions.Add(ex);
                        }
                    }
                    // Example: the stored name matches none of three loaded providers, so the
                    // first is selected. Two loaded providers of the stored type make
                    // SingleOrDefault throw, which the outer catch logs, leaving no selection.
                    // With no providers loaded the selection stays null, so Provider stays null.
                    // Assigning here runs OnSelectedSourceProviderChanged.
                    SelectedSourceProvider = AvailableSourceProviders.SingleOrDefault(x => x.GetValue().GetType().FullName == sourceProvider)
                        ?? AvailableSourceProviders.FirstOrDefault();

                    // Thrown after the loop and the selection, so every loadable plugin is listed
                    // and chosen from first; only the log records the failure.
                    if (exceptions.Any()) throw new AggregateException(exceptions);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the collected plugin errors, is only logged, so
                // construction continues past it.
                logger.ErrorFormat("Fehler bei der Initialisierung StockImporter Source. Message: {0}", ex, ex.Flatten());
            }
        }

        /// <summary>
        /// The default factory gives each instance its own empty collection.
        /// </summary>
        public static readonly PropertyData AvailableSourceProvidersProperty = RegisterProperty<StSettingsViewModel, FastObservableCollection<ComboBoxViewModel<ISourceProvider>>>(x => x.AvailableSourceProviders, () => new FastObservableCollection<ComboBoxViewModel<ISourceProvider>>());
        /// <summary>
        /// Gets the available source providers.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<ISourceProvider>> AvailableSourceProviders
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<ISourceProvider>>>(AvailableSourceProvidersProperty); }
        }

        /// <summary>
        /// Defaults to null; the change callback keeps Provider, SourceProviderTitle and
        /// SourceProvider in step with the selection.
        /// </summary>
        public static readonly PropertyData SelectedSourceProviderProperty = RegisterProperty<StSettingsViewModel, ComboBoxViewModel<ISourceProvider>>(
            x => x.SelectedSourceProvider, (ComboBoxViewModel<ISourceProvider>)null,
            (sender, e) => sender.OnSelectedSourceProviderChanged(e));
        /// <summary>
        /// Gets or sets the SelectedSource property value.
        /// </summary>
        public ComboBoxViewModel<ISourceProvider> SelectedSourceProvider
        {
            get { return GetValue<ComboBoxViewModel<ISourceProvider>>(SelectedSourceProviderProperty); }
            set { SetValue(SelectedSourceProviderProperty, value); }
        }

        /// <summary>
        /// Set only by the selection handler; this is the provider SaveAsync records and
        /// TestConnection probes.
        /// </summary>
        public static readonly PropertyData ProviderProperty = RegisterProperty<StSettingsViewModel, ISourceProvider>(model => model.Provider);
        public ISourceProvider Provider
        {
            get { return GetValue<ISourceProvider>(ProviderProperty); }
            private set { SetValue(ProviderProperty, value); }
        }

        /// <summary>
        /// Provider-specific settings view model built by GetSettings for the same supplier model.
        /// </summary>
        public static readonly PropertyData SourceProviderProperty = RegisterProperty<StSettingsViewModel, StockImportSourceViewModel>(x => x.SourceProvider, (StockImportSourceViewModel)null);
        public StockImportSourceViewModel SourceProvider
        {
            get { return GetValue<StockImportSourceViewModel>(SourceProviderProperty); }
            set { SetValue(SourceProviderProperty, value); }
        }

        public static readonly PropertyData SourceProviderTitleProperty = RegisterProperty<StSettingsViewModel, string>(x => x.SourceProviderTitle, (string)null);
        public string SourceProviderTitle
        {
            get { return GetValue<string>(SourceProviderTitleProperty); }
            private set { SetValue(SourceProviderTitleProperty, value); }
        }

        private void OnSelectedSourceProviderChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Clearing the selection leaves the previous Provider, title and settings in place.
            if (SelectedSourceProvider == null) return;

            ISourceProvider sourceProvider = SelectedSourceProvider.GetValue();

            SourceProviderTitle = sourceProvider.Name;
            SourceProvider = sourceProvider.GetSettings(Model);
            Provider = sourceProvider;
        }

        protected override async Task<bool> SaveAsync()
        {
            // Without a selected provider nothing is written and the save reports false.
            if (Provider == null) return false;

            // Explicit mappings are pushed to the model before the provider name is stored and the
            // base save runs.
            UpdateExplicitViewModelToModelMappings();

            // The full type name is what the constructor matches against loaded exports on the
            // next load.
            Model.Properties.SetProperty("ProviderProperty", Provider.GetType().FullName);

            return await base.SaveAsync().ConfigureAwait(false);
        }

        public override bool TestConnection([JetBrains.Annotations.NotNull] ICollection<SupplierCategory> supplierCategories, [JetBrains.Annotations.NotNull] Action<string, bool> connectedInvoke, Action hidePleaseWait = null)
        {
            if (connectedInvoke == null) throw new ArgumentNullException("connectedInvoke");

            if (Provider == null) return false;

            // These capability flags and the cleared error message are set before the check, so
            // they stay set even when it fails.
            CanSearchProducts = true;
            OrderManangement = false;
            CanFetchProductCatalog = true;
            ErrorMessage = string.Empty;

            // This fixed name is passed to connectedInvoke whichever provider is selected.
            string sourceName = "FlatFile Lieferant";
            bool connected = false;
            try
            {
                Exception ex;
                // Failures can arrive through the out parameter or as a thrown exception; both
                // paths end in ErrorMessage.
                connected = Provider.IsAccessible(Model, out ex);
                // Reset only when IsAccessible returns without throwing.
                IsDirty = false;

                if (ex != null)
                    ErrorMessage = ex.Message;

                return connected;
            }
            catch (Exception ae)
            {
                ErrorMessage = ae.Message;
            }
            finally
            {
                // Runs on both the return and the catch path, so the wait indicator is hidden and
                // connectedInvoke is called once with the result, which is false after an
                // exception.
                hidePleaseWait?.Invoke();
                connectedInvoke(sourceName, connected);
            }

            // Reached only after an exception, when connected was never assigned and is still
            // false.
            return connected;
        }

        public override IEnumerable<AvailabilityMapping> SessionAvailabilityMappings
        {
            get
            {
                // Missing or empty property yields an empty sequence. Otherwise each
                // DynamicAvailibility becomes an AvailabilityMapping with its Id, Name and
                // DefaultStock and null for the other two arguments. Being an iterator, it reads
                // and deserializes the property again on every enumeration.
                string dataProviderAvailibilityMappingSerialized = Model.Properties.GetProperty("DataProviderAvailibilityMappingProperty");
                if (string.IsNullOrEmpty(dataProviderAvailibilityMappingSerialized))
                    yield break;

                DynamicAvailibility[] availibilityMappings = _serializerService.Deserialize<DynamicAvailibility[]>(dataProviderAvailibilityMappingSerialized);
                foreach (AvailabilityMapping availabilityMapping in availibilityMappings.Select(x => new AvailabilityMapping(x.Id, x.Name, null, x.DefaultStock, null)))
                    yield return availabilityMapping;
            }
        }
    }
}
