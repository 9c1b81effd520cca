/*
 * Loads a supplier's availability mappings into override view models and writes edits back to the
 * supplier model on save. InitializeAsync reads the supplier's stored mappings and pairs each one,
 * by type id, with a default availability. Defaults come from the last active settings view model,
 * or from the repository's defaults when that view model is missing or yields none. SaveAsync
 * initializes first if needed, then, while holding the synchronization context, removes, adds or
 * updates entries in the supplier's mapping collection before running the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Common.Logging;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class AvailabilityMappingsViewModel : TabBaseViewModel
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(AvailabilityMappingsViewModel));

        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        /// <summary>
        /// Instance-level lock acquired and released around the collection changes in SaveAsync.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();
        /// <summary>
        /// Set only at the very end of InitializeAsync, so SaveAsync can tell whether
        /// Availabilities has been filled.
        /// </summary>
        private bool _isInitialized = false;

        public AvailabilityMappingsViewModel
            (
                [NotNull] SupplierModel model,
                [NotNull] VendorSessionHelper sessionHelper,
                [NotNull] ILanguageService languageService,
                [NotNull] ILoginManager loginManager
            )
            : base(model, sessionHelper)
        {
            if (languageService == null) throw new ArgumentNullException("languageService");
            if (loginManager == null) throw new ArgumentNullException("loginManager");

            this._languageService = languageService;
            this._loginManager = loginManager;
        }

        public override string Title => this._languageService.GetString("AvailibilityMapping");

        /// <summary>
        /// Each instance gets its own empty collection. There is no setter, so items are only ever
        /// added to this collection in place.
        /// </summary>
        public static readonly PropertyData AvailabilitiesProperty = RegisterProperty<AvailabilityMappingsViewModel, FastObservableCollection<AvailabilityOverrideViewModel>>(x => x.Availabilities, () => new FastObservableCollection<AvailabilityOverrideViewModel>());
        public FastObservableCollection<AvailabilityOverrideViewModel> Availabilities
        {
            get { return GetValue<FastObservableCollection<AvailabilityOverrideViewModel>>(AvailabilitiesProperty); }
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync().ConfigureAwait(false);

            // Takes the last active settings view model, if any; its current availabilities are
            // preferred over the stored defaults.
            var vcSettingsViewModel = this.GetDependencyResolver().Resolve<IViewModelManager>().ActiveViewModels.OfType<VcSettingsViewModel>().LastOrDefault();
            var scContextFactory = this.GetTypeFactory();

            using (var context = this.GetDependencyResolver().Resolve<IScContextFactory>().Create())
            {
                using (var unitOfWork = new UnitOfWork<VcDbContext>(context))
                {
                    var repository = unitOfWork.GetRepository<IAvailabilityRepository>();
                    var tuple = await repository.GetSupplierAvailabilitiesAsync(this.Model, this.SessionHelper.SourcePluginViewModel).ConfigureAwait(false);

                    // Null when no settings view model is active, which triggers the repository
                    // fallback below.
                    var supplerAvailibilityModels = vcSettingsViewModel?.Availabilities.Select(x => x.Model);
                    if (supplerAvailibilityModels == null)
                    {
                        var defaultsTuple = await repository.GetDefaultAvailabilitiesAsync().ConfigureAwait(false);
                        supplerAvailibilityModels = defaultsTuple.Tokens.Select(x => x.Model);
                    }

                    var suppliersAvailibilityModelsAsArray = supplerAvailibilityModels.ToArray();
                    // Also covers a settings view model with no availabilities. The defaults are
                    // reloaded and wrapped in AvailabilityViewModel instances, and their Model
                    // values are used.
                    if (suppliersAvailibilityModelsAsArray.Any() == false)
                    {
                        var defaultsTuple = await repository.GetDefaultAvailabilitiesAsync().ConfigureAwait(false);
                        suppliersAvailibilityModelsAsArray = defaultsTuple.Tokens
                            .Select(x => scContextFactory.CreateInstanceWithParametersAndAutoCompletion<AvailabilityViewModel>(x.Mapping.Mapping, x.Model, x.Mapping.IsEnabled))
                            .Select(x => x.Model).ToArray();
                    }
                    // Left outer join: every stored token yields one override, and def is null
                    // when no default has a matching AvailiblityMapping. For example, tokens with
                    // TypeIds 1 and 2 and a default only for 1 give two overrides, the second with
                    // a null default.
                    var availabilities = (from t in tuple.Tokens
                                          join d in suppliersAvailibilityModelsAsArray on t.Mapping.Mapping.TypeId equals d.AvailiblityMapping 
                                            into ldef
                                            from def in ldef.DefaultIfEmpty()
                                                select scContextFactory.CreateInstanceWithParametersAndAutoCompletion<AvailabilityOverrideViewModel>(t.Mapping.Mapping, def, t.Model)).ToArray();
                    this.Availabilities.AddItems(availabilities);

                }
            }

            // NotEmpty is only ever cleared here, never set to true.
            if (this.Availabilities.Any() == false)
            {
                this.NotEmpty = false;
            }

            _isInitialized = true;
        }

        protected override async Task<bool> SaveAsync()
        {
            try
            {
                // Saving before the view was initialized would compare an empty Availabilities
                // with the model, so view model initialization is triggered first.
                if (_isInitialized == false)
                {
                    await this.InitializeViewModelAsync().ConfigureAwait(false);
                }

                _synchronizationContext.Acquire();

                // delete removed items
                var removedModels = this.Availabilities.Where(x => x.IsDefault && x.Model.Id != Guid.Empty).Select(model => model.Model)
                    .Join(this.Model.AvailibilityMappings, model => model.Id, mapping => mapping.Id, (model, mapping) => mapping).ToArray();

                // Items flagged IsDefault that were already persisted are registered as deleted
                // and dropped from the supplier's collection. The join on Id yields the
                // collection's own instances, which are the ones passed to Remove.
                this.Model.AddDeletedEntities(removedModels.OfType<SupplyConnectBaseModel>().ToArray());
                foreach (var mappingModel in removedModels)
                {
                    this.Model.AvailibilityMappings.Remove(mappingModel);
                }

                // set the ids
                var newModels = this.Availabilities.Where(x => x.IsDefault == false && x.Model.Id == Guid.Empty).Select(model => model.Model).ToArray();
                // Unsaved overrides get the supplier's id only when the supplier has one. For a
                // new supplier, SupplierId is left unset.
                foreach (var mappingModel in newModels)
                {
                    if (this.Model.Id != Guid.Empty)
                    {
                        mappingModel.SupplierId = this.Model.Id;
                    }
                    this.Model.AvailibilityMappings.Add(mappingModel);
                }

                // For persisted overrides, Stock is copied onto another instance with the same Id
                // in the collection. If the collection holds the very same object, x !=
                // mappingModel excludes it and nothing is copied. Two such other instances would
                // make SingleOrDefault throw.
                foreach (var mappingModel in this.Availabilities.Where(x => x.IsDefault == false && x.Model.Id != Guid.Empty).Select(x => x.Model))
                {
                    var existingModel = this.Model.AvailibilityMappings.SingleOrDefault(x => x.Id == mappingModel.Id && x != mappingModel);
                    if (existingModel != null)
                    {
                        existingModel.Stock = mappingModel.Stock;
                    }
                }
            }
            finally
            {
                // Runs even when an exception is thrown, so the lock is freed.
                _synchronizationContext.Release();
            }

            // The base save starts only after the lock has been released.
            return await base.SaveAsync().ConfigureAwait(false);
        }
    }
}
