/*
 * Backs a settings page that lists suppliers and lets the user add, edit, delete and temporarily
 * disable them, writing the edits to the database when the page is saved. InitializeAsync loads
 * the settings wrapper and then the supplier rows, wrapping each row in a SupplierViewModel tied
 * to its matching source plugin. Add, edit and delete only fill in-memory queues. SaveAsync later
 * drains those queues in the order adds, changes, deletes through one shared EF context, then runs
 * service saves and scheduler setup for the added and changed models, reloads the list and finally
 * calls the base save. Disabling is the exception: it writes straight to the database through a
 * context of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using IVisualizerService = Torlenex.Core.Services.IVisualizerService;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class SuppliersViewModel : PluginSettingsViewModel
    {
        #region Constants

        private static readonly ILog logger = LogManager.GetLogger(typeof(SuppliersViewModel));
        /// <summary>
        /// Each load swaps in a new collection through SetValue instead of clearing this one, so
        /// views must bind to the property and not keep the instance. Change notifications are
        /// dispatched automatically because the load method adds items from a thread-pool thread.
        /// </summary>
        public static readonly PropertyData VendorsProperty = RegisterProperty<SuppliersViewModel, FastObservableCollection<SupplierViewModel>>(x => x.Vendors, () => new FastObservableCollection<SupplierViewModel> {AutomaticallyDispatchChangeNotifications = true});
        public static readonly PropertyData SelectedVendorProperty = RegisterProperty<SuppliersViewModel, SupplierViewModel>(x => x.SelectedVendor, () => default(SupplierViewModel));
        public static readonly PropertyData EnabledProperty = RegisterProperty<SuppliersViewModel, bool>(x => x.Enabled, () => false);
        public static readonly PropertyData IsLoadedProperty = RegisterProperty<SuppliersViewModel, bool>(model => model.IsLoaded, () => default(bool));

        public static readonly PropertyData ModelProperty = RegisterProperty<SuppliersViewModel, ISettingsModel>(x => x.Model, () => default(ISettingsModel));

        #endregion

        #region Fields

        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        private readonly IPluginService _pluginService;
        private ICommand _addCommand;
        /// <summary>
        /// The EF context shared by the load and by every unit of work in the three save methods.
        /// It is disposed and replaced on every load, including the reload after a successful save.
        /// </summary>
        private VcDbContext _context;
        private ICommand _deleteCommand;
        private ICommand _disableCommand;
        private ICommand _editCommand;
        /// <summary>
        /// Pending inserts: AfterAdd fills it and SaveAsyncAdds empties it. The delete command and
        /// AfterChange check it, so a supplier that was never saved is dropped or left alone
        /// instead of being deleted or updated.
        /// </summary>
        private readonly IList<SupplierModel> _modelsToAdd = new List<SupplierModel>();
        /// <summary>
        /// Pending deletes of stored suppliers: the delete command queues them and SaveAsyncDeletes
        /// drains them.
        /// </summary>
        private readonly IList<SupplierModel> _modelsToDelete = new List<SupplierModel>();
        /// <summary>
        /// Models that were inserted or updated without error. SaveTaggedServicesAsync walks them,
        /// then ReScheduleModels creates schedulers for them and clears the list. Deleted models
        /// never enter it.
        /// </summary>
        private readonly IList<SupplierModel> _modelsToReSchedule = new List<SupplierModel>();
        /// <summary>
        /// Pending updates of stored suppliers, queued by AfterChange. A model stays here after a
        /// failed save, so the next save tries it again.
        /// </summary>
        private readonly IList<SupplierModel> _modelsToSave = new List<SupplierModel>();
        #endregion

        #region Construction

        /// <summary>
        /// The page title passed to the base comes from the language service's SuppliersText entry.
        /// </summary>
        public SuppliersViewModel([NotNull] ILoginManager loginManager, ILanguageService languageService,
            [NotNull] IPluginService pluginService) : base(languageService.GetString("SuppliersText"))
        {
            if (loginManager == null) throw new ArgumentNullException(nameof(loginManager));
            if (pluginService == null) throw new ArgumentNullException(nameof(pluginService));
            // Needed because IsLoaded, SelectedVendor and Vendors are set inside Task.Run during
            // loading. With this set, Catel raises their change events through the dispatcher.
            DispatchPropertyChangedEvent = true;
            _loginManager = loginManager;
            _languageService = languageService;
            _pluginService = pluginService;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set once in InitializeAsync from the freshly reloaded application settings.
        /// </summary>
        [Model]
        public ISettingsModel Model
        {
            get => GetValue<ISettingsModel>(ModelProperty);
            private set => SetValue(ModelProperty, value);
        }
        
        /// <summary>
        /// Catel maps this to the Enabled member of Model, so reads and writes go through the
        /// settings wrapper.
        /// </summary>
        [ViewModelToModel("Model")]
        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public FastObservableCollection<SupplierViewModel> Vendors =>
            GetValue<FastObservableCollection<SupplierViewModel>>(VendorsProperty);

        /// <summary>
        /// Drives the CanExecute checks of Delete, Edit and Disable, and is restored by Id after
        /// each load.
        /// </summary>
        public SupplierViewModel SelectedVendor
        {
            get => GetValue<SupplierViewModel>(SelectedVendorProperty);
            set => SetValue(SelectedVendorProperty, value);
        }

        /// <summary>
        /// Each command is built on first access and cached in its field, so the view always gets
        /// the same instance.
        /// </summary>
        public ICommand AddCommand => _addCommand ??= new TaskCommand(OnAddCommandExecute);

        public ICommand DeleteCommand =>
            _deleteCommand ??= new TaskCommand(OnDeleteCommandExecute, OnDeleteCommandCanExecute);

        public ICommand EditCommand => _editCommand ??= new TaskCommand(OnEditCommandExecute, OnEditCommandCanExecute);
        
        /// <summary>
        /// False while a load runs. The load's finally block sets it back to true whether the load
        /// succeeded, found no rows or failed.
        /// </summary>
        public bool IsLoaded
        {
            get { return GetValue<bool>(IsLoadedProperty); }
            set { SetValue(IsLoadedProperty, value); }
        }

        public ICommand DisableCommand =>
            _disableCommand ??= new TaskCommand(OnDisableCommandExecute, OnDisableCommandCanExecute);

        #endregion

        #region Utilities

        /// <summary>
        /// Any property change switches off the base's suspended validation before the base handles
        /// the change, so validation runs from the first change onward.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation) SuspendValidation = false;
            base.OnPropertyChanged(e);
        }
        protected override async Task InitializeAsync()
        {
            // Reloading discards unsaved in-memory settings, so Model reflects the stored values.
            // Model is set before the supplier load starts.
            Settings.Default.Reload();
            Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Settings.Default);
            var plugins = _pluginService.GetPlugins<ISupplyConnectorSourcePlugin>().ToArray();
            plugins.ForEach(x => {});
            await InitiliazeContextAndLoadVendors(CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the whole load on a thread-pool thread and never throws. A failure is logged and
        /// leaves Vendors holding whatever it had by then, usually nothing.
        /// </summary>
        private async Task InitiliazeContextAndLoadVendors(CancellationToken cancellationToken)
        {
            await Task.Run(() =>
            {
                try
                {
                    IsLoaded = false;
                    // The previous context is disposed first because this method also serves as
                    // the reload at the end of a save.
                    _context?.Dispose();
                    _context = this.GetDependencyResolver().Resolve<IScContextFactory>().Create();
                    
                    // The selection is captured before Vendors is replaced, so it can be matched
                    // again by Id among the newly built view models.
                    var selected = SelectedVendor;
                    SetValue(VendorsProperty,
                        new FastObservableCollection<SupplierViewModel>
                        {
                            AutomaticallyDispatchChangeNotifications = true
                        });
                    // With no rows the method returns with an empty list; the finally block still
                    // sets IsLoaded.
                    if (!_context.Vendors.Any()) return;
                    // Eager-loads every child collection that the delete and edit code walks
                    // later, so the whole supplier graph is tracked by _context.
                    var models = _context.Vendors
                        .Include(x => x.AvailibilityMappings)
                        .Include(x => x.PropertiesIgnore)
                        .Include(x => x.DeliveryStateModels)
                        .Include(x => x.Properties)
                        .Include(x => x.Plugins.Select(l => l.Properties))
                        .Include(x => x.ProductFilters)
                        .Include(x => x.CategoryFilters)
                        .Include(x => x.PriceCalculations.Select(l => l.PriceBeatifiers))
                        .ToArray();
                    // Each row is paired with the source plugin whose identity equals its
                    // VendorSourcePluginId, or with null when no such plugin is installed.
                    // SingleOrDefault throws if two plugins match; that lands in the catch and
                    // leaves the list empty.
                    var vendors = models.Select(x => this.CreateInstanceWithParametersAndAutoCompletion<SupplierViewModel>(
                        _pluginService.GetPlugins<ISupplyConnectorSourcePlugin>().SingleOrDefault(z =>
                            z.Plugin != null && z.Plugin.Identity == x.VendorSourcePluginId), x, true)).ToArray();
                    Vendors.AddItems(vendors);
                    // If the previously selected supplier no longer exists, SingleOrDefault yields
                    // null and the selection is cleared.
                    if (selected != null)
                        SelectedVendor = Vendors.SingleOrDefault(x => x.Model.Id == selected.Model.Id);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler beim Abruf der Lieferanten", ex);
                }
                finally
                {
                    IsLoaded = true;
                }
            }, cancellationToken).ConfigureAwait(false);
        }

        #region Commands

        /// <summary>
        /// Creates a supplier only through a plugin that still has license capacity. The new
        /// supplier is only queued, through AfterAdd, and not stored.
        /// </summary>
        private async Task OnAddCommandExecute()
        {
            var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var messageService = this.GetDependencyResolver().Resolve<IMessageService>();

            var pluginInfo = _pluginService.GetPlugins<ISupplyConnectorSourcePlugin>().ToArray();
            // A plugin qualifies when it is licensed and either has no usage record or uses fewer
            // suppliers than it is licensed for. For example, 5 used of 5 licensed is excluded,
            // while 4 of 5 is kept.
            var allowToLicense = pluginInfo.Where(x => x.IsLicensed && (x.LicenseUsage == null || x.LicenseUsage.UsedSuppliers < x.LicenseUsage.LicensedSuppliers)).ToArray();
            if (!allowToLicense.Any())
            {
                // The warning distinguishes plugins that exist but have no free license from
                // having no source plugins at all.
                if (pluginInfo.Any())
                {
                    await messageService.ShowWarningAsync("Alle zur verfügung stehenden Lizenzen sind bereits in Benutzung");
                }
                else
                {
                    await messageService.ShowWarningAsync("Es sind keine Quell Plugins Installiert, bitte wenden Sie sich an den Torlenex Support");
                }

                return;
            }
            // With exactly one usable plugin, the picker dialog is skipped and the supplier editor
            // opens directly.
            if (allowToLicense.Length == 1)
            {
                var plugin = allowToLicense.Single();
                var supplierViewModel = this.CreateInstanceWithParametersAndAutoCompletion<SupplierViewModel>(plugin);
                await visualizerService.ShowWindowDialogAsync(supplierViewModel, AfterAdd);
                return;
            }
            else
            {
                var vm = this.CreateInstanceWithParametersAndAutoCompletion<SelectSupplierPluginViewModel>(
                    allowToLicense.AsEnumerable());
                // A plugin is taken only when the picker was confirmed with true and has a
                // selection. Cancelling leaves it null, which ends the command at the next check.
                var plugin = await visualizerService.ShowWindowDialogAsync(vm) == true &&
                             vm.SelectedSourcePlugin != null
                    ? vm.SelectedSourcePlugin?.GetValue()
                    : null;
                if (plugin == null) return;
                var supplierViewModel = this.CreateInstanceWithParametersAndAutoCompletion<SupplierViewModel>(plugin);
                await visualizerService.ShowWindowDialogAsync(supplierViewModel, AfterAdd);
            }
        }

        /// <summary>
        /// Runs when the editor closes. Only a true result with a SupplierViewModel context queues
        /// the model for insert and shows it in the list straight away.
        /// </summary>
        private void AfterAdd(object sender, UICompletedEventArgs e)
        {
            var viewModel = e.DataContext as SupplierViewModel;
            if (!e.Result.GetValueOrDefault() || viewModel == null) return;
            var model = viewModel.Model;
            _modelsToAdd.Add(model);
            Vendors.Add(viewModel);
        }

        private bool OnDeleteCommandCanExecute()
        {
            return SelectedVendor != null;
        }

        /// <summary>
        /// After confirmation, deletion only changes the queues and the list; the database row goes
        /// away on the next save.
        /// </summary>
        private async Task OnDeleteCommandExecute()
        {
            var messageService = this.GetDependencyResolver().Resolve<IMessageService>();

            var result = await messageService.ShowAsync("Sicher dass Sie den Lieferanten " + SelectedVendor.Model?.Name +
                            $" Löschen möchten? Sollte noch ein Job laufen, wird dieser noch zuende gebracht.", "",
                            MessageButton.YesNo, MessageImage.Question).ConfigureAwait(false);
            if (result != MessageResult.Yes) return;
            var model = SelectedVendor.Model;
            // A supplier still waiting to be inserted never reached the database, so dropping it
            // from the add queue is all that is needed.
            var pendingAddition = _modelsToAdd.SingleOrDefault(x => x.Id == model.Id);
            if (pendingAddition != null)
            {
                _modelsToAdd.Remove(pendingAddition);
                Vendors.Remove(SelectedVendor);
                SelectedVendor = null;
                return;
            }

            // A stored supplier leaves the update queue before it enters the delete queue, so the
            // save does not update a row it is about to delete.
            _modelsToSave.Remove(model);
            _modelsToDelete.Add(model);
            Vendors.Remove(SelectedVendor);
            SelectedVendor = null;
        }

        private bool OnEditCommandCanExecute()
        {
            return SelectedVendor != null && SelectedVendor.IsEnabled;
        }

        private async Task OnEditCommandExecute()
        {
            var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var messageService = this.GetDependencyResolver().Resolve<IMessageService>();
            // The editor needs the supplier's own source plugin. Without that plugin a warning is
            // shown and nothing opens.
            var plugin =
                _pluginService.GetPlugins<ISupplyConnectorSourcePlugin>().SingleOrDefault(x =>
                    x.Plugin != null && x.Plugin.Identity == SelectedVendor.Model.VendorSourcePluginId);
            if (plugin == null)
            {
                await messageService.ShowWarningAsync(
                    "Für den Lieferant ist das Quell Plugin nicht vorhanden, daher kann dieser nicht bearbeitet werden.");
                return;
            }

            // The editor is handed SelectedVendor.Model, and AfterChange later queues that same
            // model for update.
            var viewModel = this.CreateInstanceWithParametersAndAutoCompletion<SupplierViewModel>(plugin,
                SelectedVendor.Model, false);
            await visualizerService.ShowWindowDialogAsync(viewModel, AfterChange);
        }

        /// <summary>
        /// Child rows are marked as deleted before the supplier itself is removed, so the single
        /// SaveChanges removes the whole graph. The first failure is rethrown, which leaves that
        /// model and the ones after it queued. Models already deleted in this pass are removed
        /// from the queue in that case too.
        /// </summary>
        private async Task<bool> SaveAsyncDeletes(CancellationToken cancellationToken)
        {
            return await Task.Run(() =>
            {
                var result = true;
                // Removals from the queue wait until after the loop, or until the catch just
                // before rethrowing, because removing from a List while a foreach walks it would
                // throw.
                var saved = new List<SupplierModel>();
                foreach (var model in _modelsToDelete)
                    try
                    {
                        // Every unit of work wraps the same _context, so entity states set in this
                        // pass and in earlier passes are tracked in one place.
                        using (var uow = new UnitOfWork<VcDbContext>(_context))
                        {
                            var repo = uow.GetRepository<ISupplierRepository>();
                            // Starts from those Properties entries that are SupplyConnectBaseModel
                            // instances, then appends each other child collection. That includes
                            // plugin properties and PriceBeatifiers, which sit one level further
                            // down.
                            var navigationProperties = model.Properties.OfType<SupplyConnectBaseModel>().ToList();
                            navigationProperties.AddNewRange(model.AvailibilityMappings);
                            navigationProperties.AddNewRange(model.CategoryFilters);
                            navigationProperties.AddNewRange(model.DeliveryStateModels);
                            navigationProperties.AddNewRange(model.ProductFilters);
                            navigationProperties.AddNewRange(model.PropertiesIgnore);
                            navigationProperties.AddNewRange(model.AvailibilityMappings);
                            navigationProperties.AddNewRange(model.Plugins.SelectMany(x => x.Properties));
                            navigationProperties.AddNewRange(model.Plugins);
                            navigationProperties.AddNewRange(model.PriceCalculations.SelectMany(x => x.PriceBeatifiers));
                            navigationProperties.AddNewRange(model.PriceCalculations);
                            foreach (var collection in navigationProperties) _context.Entry(collection).State = EntityState.Deleted;
                            repo.Delete(x => x.Id == model.Id);
                            uow.SaveChanges();
                        }
                        saved.Add(model);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat("Fehler beim Löschen des Lieferanten", ex);
                        result = false;
                        foreach (var item in saved) _modelsToDelete.Remove(item);
                        throw;
                    }

                foreach (var item in saved) _modelsToDelete.Remove(item);

                return result;
            }, cancellationToken);
        }

        /// <summary>
        /// SaveChanges either returns true or throws. So this returns true on success, and on
        /// failure it logs the flattened message and rethrows to SaveAsync.
        /// </summary>
        private async Task<bool> SaveAsyncChanges(CancellationToken cancellationToken)
        {
            var result = false;
            try
            {
                result = await Task.Run(() => SaveChanges(), cancellationToken);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Änderungen. Message: {0}", ex, ex.Flatten());
                throw;
            }

            return result;
        }

        /// <summary>
        /// Unlike the add and delete saves, a failing supplier does not stop the loop. Each failure
        /// is collected, the remaining suppliers are still saved, and the failures are thrown
        /// together at the end.
        /// </summary>
        private bool SaveChanges()
        {
            var saved = new List<SupplierModel>();
            var exceptions = new List<Exception>();
            foreach (var model in _modelsToSave)
                try
                {
                    using (var uow = new UnitOfWork<VcDbContext>(_context))
                    {
                        var repo = uow.GetRepository<ISupplierRepository>();
                        // Entities the model recorded as removed are marked Deleted in the shared
                        // context before the update. An entity that cannot be marked is skipped
                        // instead of failing the whole supplier.
                        foreach (var deleted in model.DeletedEntities.Where(x => x.Id != Guid.Empty))
                            try
                            {
                                _context.Entry(deleted).State = EntityState.Deleted;
                            }
                            catch (Exception)
                            {
                                // ignored
                            }

                        // The model's removed list is cleared before the update, so those entities
                        // are not marked again on a later save.
                        model.ClearDeleted();
                        repo.Update(model);
                        uow.SaveChanges();
                    }

                    saved.Add(model);
                }
                catch (DbEntityValidationException dbEx)
                {
                    // Builds one text of all validation failures for the log. For example, an
                    // entity of type T with one bad property P yields Type: T ,[[Property: P,
                    // Message: M],],
                    var validationErrors = new StringBuilder();
                    foreach (var validationResult in dbEx.EntityValidationErrors)
                    {
                        validationErrors.Append("Type: " + validationResult.Entry.Entity.GetType());
                        validationErrors.Append(" ,[");
                        foreach (var validationError in validationResult.ValidationErrors)
                        {
                            validationErrors.Append("[Property: " + validationError.PropertyName);
                            validationErrors.Append(", Message: ");
                            validationErrors.Append(validationError.ErrorMessage);
                            validationErrors.Append("],");
                        }

                        validationErrors.Append("],");
                    }

                    logger.ErrorFormat(
                        "Fehler beim Speichern des Lieferanten nach seiner Änderung, {0}, ValidationErrors: {1}", dbEx,
                        dbEx.Message, validationErrors.ToString());
                    exceptions.Add(dbEx);
                }
                catch (Exception ex)
                {
                    this.GetDependencyResolver().Resolve<IMessageService>().ShowErrorAsync("Fehler beim Speichern des Lieferanten");
                    logger.ErrorFormat("Fehler beim Speichern des Lieferanten nach seiner Änderung, {0}", ex, ex.Message);
                    exceptions.Add(ex);
                }

            // Only suppliers saved without error move to the reschedule list and leave the update
            // queue; failed ones stay queued.
            foreach (var item in saved)
            {
                _modelsToReSchedule.Add(item);
                _modelsToSave.Remove(item);
            }

            // This throw is what sends SaveAsync down its error path, since the method otherwise
            // returns true.
            if (exceptions.Any()) throw new AggregateException(exceptions);
            return true;
        }

        /// <summary>
        /// Inserts each queued supplier through its own unit of work on the shared context. The
        /// first failure is logged and rethrown to SaveAsync.
        /// </summary>
        private async Task<bool> SaveAsyncAdds(CancellationToken cancellationToken)
        {
            return await Task.Factory.StartNew(() =>
            {
                var result = true;
                var saved = new List<SupplierModel>();
                foreach (var model in _modelsToAdd)
                    try
                    {
                        using (var uow = new UnitOfWork<VcDbContext>(_context))
                        {
                            var repo = uow.GetRepository<ISupplierRepository>();
                            repo.Add(model);
                            uow.SaveChanges();
                        }

                        saved.Add(model);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat("Fehler beim Speichern des Lieferanten nach seiner Erstellung", ex);
                        result = false;
                        throw;
                    }

                // After a full pass without failure, every inserted model moves to the reschedule
                // list and leaves the add queue.
                foreach (var item in saved)
                {
                    _modelsToReSchedule.Add(item);
                    _modelsToAdd.Remove(item);
                }

                return result;
            }, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Works as a toggle: a supplier disabled past today is re-enabled, and any other supplier
        /// is offered the disable dialog. It writes at once through a new context instead of
        /// through the save queues.
        /// </summary>
        private async Task OnDisableCommandExecute()
        {
            if (SelectedVendor == null) return;
            // Compares calendar dates in UTC. A DisabledUntil that falls on today's UTC date fails
            // the greater-than test, so it takes the dialog path instead of being re-enabled.
            if (SelectedVendor.DisabledUntil is {} && SelectedVendor.DisabledUntil.Value.Date > DateTime.UtcNow.Date)
            {
                using (var context = await this.GetDependencyResolver().Resolve<IScContextFactory>().CreateAsync())
                {
                    var model = await context.Vendors.SingleAsync(x => x.Id == SelectedVendor.Model.Id);
                    model.DisabledUntil = null;
                    // The in-memory model is updated too, so the listed supplier shows the stored
                    // value without a reload.
                    SelectedVendor.Model.DisabledUntil = null;
                    await context.SaveChangesAsync();
                }

                return;
            }
            var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
            var viewmodel = this.CreateInstanceWithParametersAndAutoCompletion<DeactivateSupplierViewModel>();
            await visualizerService.ShowWindowDialogAsync(viewmodel);
            // Nothing is written unless the dialog reports IsSaved; the dialog's Date then becomes
            // the stored DisabledUntil.
            if (viewmodel.IsSaved)
            {
                using (var context = await this.GetDependencyResolver().Resolve<IScContextFactory>().CreateAsync())
                {
                    var model = await context.Vendors.SingleAsync(x => x.Id == SelectedVendor.Model.Id);
                    model.DisabledUntil = viewmodel.Date;
                    SelectedVendor.Model.DisabledUntil = model.DisabledUntil;
                    await context.SaveChangesAsync();
                }
            }
            
            // Raised so bindings on the selection re-read its state. The re-enable path returns
            // before reaching this call.
            RaisePropertyChanged(() => SelectedVendor);
        }
        
        #endregion

        private bool OnDisableCommandCanExecute()
        {
            return SelectedVendor != null;
        }

        /// <summary>
        /// Awaits each inserted or updated model's SaveManagementChangesAsync one at a time, in
        /// queue order. It must run before ReScheduleModels, which empties the same list.
        /// </summary>
        private async Task SaveTaggedServicesAsync(CancellationToken cancellationToken)
        {
            foreach (var model in _modelsToReSchedule)
            {
                await model.SaveManagementChangesAsync(cancellationToken).ConfigureAwait(false);
            }
        }

        private async Task ReScheduleModels(CancellationToken cancellationToken)
        {
            // ToArray starts every scheduler call before the list is cleared; with a lazy Select,
            // clearing first would leave nothing to run.
            var tasks = _modelsToReSchedule.Select(model => model.CreateSchedulerIfNeededAsync(cancellationToken)).ToArray();
            // Cleared before awaiting, so the list is empty afterwards even if one of the calls
            // fails.
            _modelsToReSchedule.Clear();
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Runs the add, change and delete saves one after another, in that order.
        /// A false result skips the later saves, the service save, the rescheduling and the base
        /// save. An exception in any awaited task lands in the catch, where it is logged, reported
        /// and shown, and the method returns false. The three tasks share _context, so they are not
        /// isolated from each other.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            // A new default CancellationToken can never be cancelled, so no save below is
            // cancelled through it.
            var cancellationToken = new CancellationToken();
            // The add save starts here, outside the try. Its exceptions surface only when it is
            // awaited inside the try.
            var addTsk = SaveAsyncAdds(cancellationToken);
            // Wrapping the change and delete saves in functions means each one starts only when it
            // is invoked.
            Func<Task<bool>> changeTsk = () => SaveAsyncChanges(cancellationToken);
            Func<Task<bool>> deleteTsk = () => SaveAsyncDeletes(cancellationToken);
            var result = false;
            try
            {
                var r = await addTsk.ConfigureAwait(false);
                // Run only when the adds returned true. If the adds threw, the later saves are
                // not started.
                if (r) r = await changeTsk().ConfigureAwait(false);
                if (r) r = await deleteTsk().ConfigureAwait(false);
                result = r;
                if (result)
                {
                    await SaveTaggedServicesAsync(cancellationToken).ConfigureAwait(false);
                    await ReScheduleModels(cancellationToken).ConfigureAwait(false);
                    // The reload disposes _context and rebuilds the list from the database,
                    // replacing the view models of the saved suppliers.
                    await InitiliazeContextAndLoadVendors(cancellationToken).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                // Data-layer exceptions anywhere in the chain are serialized into an extra entry
                // for the error report. When there are none, the report gets null data.
                var dataExceptions = ex.FlattenInnerExceptions().OfType<DataException>().ToArray();
                IDictionary data = default;
                if (dataExceptions.Any())
                {
                    var serializedDataExceptions = this.GetDependencyResolver().Resolve<ISerializerService>().Serialize(dataExceptions);
                    data = new Dictionary<string, string>
                        {{"DataExceptions", serializedDataExceptions}};
                }
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Speicherung der Lieferanten. Message: {0}", ex, ex.Flatten());
                await this.GetDependencyResolver().Resolve<IErrorReportingService>().ProcessErrorAsync(ex,new[]{"Supply-Connect", "Gui", "Supplier Save"}, data, cancellationToken).ConfigureAwait(false);
                await this.GetDependencyResolver().Resolve<IMessageService>().ShowErrorAsync("Fehler beim Speichern des Lieferanten.").ConfigureAwait(false);
            }

            // The base save runs only when all supplier saves and the follow-up steps finished
            // without error.
            if (result) result = await base.SaveAsync().ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Runs when the editor for an existing supplier closes. A true result queues the current
        /// selection's model for update.
        /// </summary>
        private void AfterChange(object sender, UICompletedEventArgs e)
        {
            if (!e.Result.GetValueOrDefault()) return;
            var model = SelectedVendor.Model;
            // Skipped when the model is already queued for update or still waiting to be inserted,
            // since the insert writes the same model anyway.
            if (_modelsToSave.All(x => x.Id != model.Id) && _modelsToAdd.All(x => x.Id != model.Id))
                _modelsToSave.Add(model);
        }
        #endregion

    }
}
