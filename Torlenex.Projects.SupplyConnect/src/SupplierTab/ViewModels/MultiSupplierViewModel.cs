/*
 * Edits which suppliers are mapped to a multi-supplier source, as a tab view model.
 * InitializeAsync resolves an IMultiSupplierManagementService for the model and loads its
 * mappings. It also loads the active suppliers from the database. It builds one
 * SupplierMappingViewModel per mapping whose supplier is found, and every supplier left over goes
 * into AvailableSupplier. The add and remove commands move suppliers between SourceSuppliers and
 * AvailableSupplier, set IsDirty, and queue removed stored mappings in _removedModels. SaveAsync
 * then deletes those, saves every row, and adds the mappings whose Id is still empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels.Helper;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class MultiSupplierViewModel : TabBaseViewModel
    {
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly ILanguageService _languageService;
        private readonly IPleaseWaitService _pleaseWaitService;
        private readonly IScopedTaggedServiceResolver _taggedServiceResolver;
        /// <summary>
        /// Holds only removed mappings whose Id is not Guid.Empty, so they already exist in
        /// storage; SaveAsync deletes each through the service.
        /// </summary>
        private readonly IList<SupplyConnectBaseModel> _removedModels = new List<SupplyConnectBaseModel>();
        private ICommand _addSupplierCommand;
        /// <summary>
        /// Becomes true only when InitializeAsync runs to its end with a resolved service.
        /// SaveAsync checks it so a tab that never loaded writes no mappings.
        /// </summary>
        private bool _initialized;
        private ICommand _removeSupplierCommand;

        public static readonly PropertyData AvailableSupplierProperty =
            RegisterProperty<MultiSupplierViewModel, FastObservableCollection<ComboBoxViewModel<ILieferant>>>(x =>
                x.AvailableSupplier, () => new FastObservableCollection<ComboBoxViewModel<ILieferant>>());

        public static readonly PropertyData SelectedSupplierProperty =
            RegisterProperty<MultiSupplierViewModel, ComboBoxViewModel<ILieferant>>(x => x.SelectedSupplier);

        public static readonly PropertyData SourceSuppliersProperty =
            RegisterProperty<MultiSupplierViewModel, FastObservableCollection<SupplierMappingViewModel>>(x =>
                x.SourceSuppliers, () => new FastObservableCollection<SupplierMappingViewModel>());


        public MultiSupplierViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper,
            ILanguageService languageService, IJtlWawiDatabaseService jtlWawiDatabaseService,
            IScopedTaggedServiceResolver taggedServiceResolver, IPleaseWaitService pleaseWaitService) :
            base(model, sessionHelper)
        {
            _languageService = languageService;
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _taggedServiceResolver = taggedServiceResolver;
            _pleaseWaitService = pleaseWaitService;
            // The tab is visible only when IsMultiSupplierSource is true.
            IsVisible = IsMultiSupplierSource;
            Title = _languageService.GetString("VSupplyConnectMutliSupplierTitle");
            // Catel re-evaluates CanExecute after property changes, so AddSupplierCommand follows
            // SelectedSupplier.
            InvalidateCommandsOnPropertyChanged = true;
        }

        public sealed override string Title { get; protected set; }

        public FastObservableCollection<ComboBoxViewModel<ILieferant>> AvailableSupplier =>
            GetValue<FastObservableCollection<ComboBoxViewModel<ILieferant>>>(AvailableSupplierProperty);

        public ComboBoxViewModel<ILieferant> SelectedSupplier
        {
            get
            {
                return
                    GetValue<ComboBoxViewModel<ILieferant>>(SelectedSupplierProperty);
            }
            set { SetValue(SelectedSupplierProperty, value); }
        }

        /// <summary>
        /// This is a computed property, not a registered one, so every method that changes
        /// AvailableSupplier raises its change notification by hand.
        /// </summary>
        public bool HasSupplier => AvailableSupplier.Any();

        public ICommand AddSupplierCommand => _addSupplierCommand ??=
            new Command(OnAddSupplierCommandExecute, OnAddSupplierCommandCanExecute);

        /// <summary>
        /// The command parameter is the row to remove, and there is no CanExecute check.
        /// </summary>
        public ICommand RemoveSupplierCommand =>
            _removeSupplierCommand ??= new Command<SupplierMappingViewModel>(OnRemoveSupplierCommandExecute);

        public FastObservableCollection<SupplierMappingViewModel> SourceSuppliers =>
            GetValue<FastObservableCollection<SupplierMappingViewModel>>(SourceSuppliersProperty);

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            var service = _taggedServiceResolver.TryResolve<IMultiSupplierManagementService, SupplierModel>(Model);
            // Without a service for this model, the tab stays empty and _initialized stays false.
            if (service is null) return;
            try
            {
                _pleaseWaitService.Show("");
                await Task.Delay(100);
                // The supplier query, sorted by Firma, then Nachname, then Vorname, runs on a
                // background task while the mappings are fetched. It is awaited into suppliers at
                // most once.
                var supplierTask = Task.Factory.StartNew(() =>
                    {
                        using var supplierService = _jtlWawiDatabaseService.GetElementByLogtinTenant<ISupplierService>();
                        // ToArray runs the query inside the using block, before the supplier
                        // service is disposed.
                        return supplierService.ActiveSuppliers.AsQueryable()
                            .OrderBy(x => x.Firma)
                            .ThenBy(x => x.Nachname)
                            .ThenBy(x => x.Vorname)
                            .ToArray();
                    }
                ).ConfigureAwait(false);
                IList<ILieferant> suppliers = null;
                // While notifications are suspended, bound views are told about the changes once,
                // when the block ends, rather than once per added row.
                using (SourceSuppliers.SuspendChangeNotifications())
                {
                    foreach (var model in await service.GetMappingAsync().ConfigureAwait(false))
                    {
                        suppliers ??= (await supplierTask).ToList();
                        // A mapping whose JtlSupplierId matches no active supplier is skipped. It
                        // is neither shown nor queued for removal.
                        var supplier = suppliers.FirstOrDefault(x => x.LieferantId == model.JtlSupplierId);
                        if (supplier is null) continue;
                        var vm = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SupplierMappingViewModel>(model,
                            supplier);
                        SourceSuppliers.Add(vm);
                    }
                }

                // Covers the case with no mappings, where the loop above never awaited the task.
                suppliers ??= (await supplierTask).ToList();
                // Drops the suppliers that are already mapped, so each supplier appears in only
                // one list. Example: with active A, B and C and one mapping for B,
                // AvailableSupplier gets A and C.
                foreach (var supplierMappingViewModel in SourceSuppliers)
                {
                    if (suppliers.Contains(supplierMappingViewModel.Supplier))
                        suppliers.Remove(supplierMappingViewModel.Supplier);
                }

                using (AvailableSupplier.SuspendChangeNotifications())
                {
                    foreach (var lieferant in suppliers)
                    {
                        AvailableSupplier.AddSupplier(lieferant);
                    }
                }

                // Preselects the first available supplier, or null when none is left.
                SelectedSupplier = AvailableSupplier.FirstOrDefault();
            }
            finally
            {
                // Hides the wait indicator even when the database or service calls throw.
                _pleaseWaitService.Hide();
            }

            RaisePropertyChanged(() => HasSupplier);
            // Filling the lists counts as loading, not as an edit, so IsDirty is reset.
            IsDirty = false;
            _initialized = true;
        }

        private bool OnAddSupplierCommandCanExecute()
        {
            // Adding needs a non-empty list and a selection.
            return HasSupplier && SelectedSupplier != null;
        }

        private void OnAddSupplierCommandExecute()
        {
            var lieferant = SelectedSupplier.GetValue();
            IsDirty = true;
            // The new MappedSupplierModel comes from the type factory. If its Id is empty,
            // SaveAsync later sends it to AddOrUpdateSupplierMappingAsync.
            var vm = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SupplierMappingViewModel>(
                this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<MappedSupplierModel>(), lieferant);
            SourceSuppliers.Add(vm);
            // Removing the chosen entry keeps the same supplier from being added twice.
            AvailableSupplier.Remove(SelectedSupplier);
            SelectedSupplier = AvailableSupplier.FirstOrDefault();
            RaisePropertyChanged(() => HasSupplier);
        }

        private void OnRemoveSupplierCommandExecute(SupplierMappingViewModel mappingViewModel)
        {
            IsDirty = true;
            AvailableSupplier.AddSupplier(mappingViewModel.Supplier);
            SourceSuppliers.Remove(mappingViewModel);
            // A mapping added and removed again before saving has an empty Id and nothing stored,
            // so it is not queued for deletion.
            if (mappingViewModel.Model.Id != Guid.Empty)
                _removedModels.Add(mappingViewModel.Model);
            SelectedSupplier = AvailableSupplier.FirstOrDefault();
            RaisePropertyChanged(() => HasSupplier);
        }

        protected override async Task<bool> SaveAsync()
        {
            var result = await base.SaveAsync().ConfigureAwait(false);
            // Before initialization, the base result is returned unchanged.
            if (!_initialized) return result;
            // With no edits, saving stops here and reports success.
            if (!IsDirty) return true;
            var service = _taggedServiceResolver.TryResolve<IMultiSupplierManagementService, SupplierModel>(Model);
            if (service is null) return true;
            // Each deletion is awaited one at a time, before the remaining rows are saved.
            foreach (var model in _removedModels)
            {
                await service.RemoveMappingAsync(model.Id);
            }

            // Aggregate without a seed throws on an empty sequence, and this check avoids that.
            if (SourceSuppliers.Any())
            {
                // Every row's SaveViewModelAsync runs concurrently, and the results are ANDed with
                // the base result. One failed row makes the whole save return false.
                result &= (await Task.WhenAll(SourceSuppliers.Select(x => x.SaveViewModelAsync())).ConfigureAwait(false))
                    .Aggregate((x, y) => x & y);
            }

            // Only mappings with an empty Id are passed to AddOrUpdateSupplierMappingAsync. Stored
            // mappings are written only through their row's save.
            foreach (var item in SourceSuppliers.Select(x => x.Model).Where(x => x.Id == Guid.Empty))
            {
                await service.AddOrUpdateSupplierMappingAsync(item).ConfigureAwait(false);
            }

            // IsDirty is cleared whatever the result is.
            IsDirty = false;
            return result;
        }
    }
}
