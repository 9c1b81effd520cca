/*
 * Manages which processing plugins are attached to a supplier, through two lists: AvailablePlugins
 * (plugins that can still be added) and VendorPlugins (plugins already attached). InitializeAsync
 * loads licensed, matching plugins into AvailablePlugins, then moves entries into VendorPlugins:
 * those stored in Model.Plugins, and for a new supplier those the source plugin lists for
 * auto-activation. The add and remove commands move one entry between the two lists and keep
 * Model.Plugins in step. Every change to VendorPlugins renumbers positions, and SaveAsync saves
 * each attached plugin only after initialization has finished.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels
{
    internal class PluginViewModel : TabBaseViewModel
    {
        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(PluginViewModel));
        /// <summary>
        /// Source for the plugin combo box, holding plugins not yet attached. Unlike VendorPlugins,
        /// it is created with AutomaticallyDispatchChangeNotifications enabled.
        /// </summary>
        public static readonly PropertyData AvailablePluginsProperty = RegisterProperty<PluginViewModel, FastObservableCollection<ComboBoxViewModel<ISupplyConnectorProcessingPlugin>>>(x => x.AvailablePlugins, () => new FastObservableCollection<ComboBoxViewModel<ISupplyConnectorProcessingPlugin>> { AutomaticallyDispatchChangeNotifications = true });
        public static readonly PropertyData SelectedPluginProperty = RegisterProperty<PluginViewModel, ComboBoxViewModel<ISupplyConnectorProcessingPlugin>>(x => x.SelectedPlugin);
        public static readonly PropertyData VendorPluginsProperty = RegisterProperty<PluginViewModel, FastObservableCollection<VcPluginViewModel>>(x => x.VendorPlugins, () => new FastObservableCollection<VcPluginViewModel>());
        private readonly ILanguageService _languageService;
        private readonly ISupplyConnectorSourcePlugin _sourcePlugin;

        private ICommand _addPluginCommand;
        private ICommand _removePluginCommand;

        /// <summary>
        /// Set only as the last step of InitializeAsync, so SaveAsync does not save vendor plugins
        /// while the lists are still being filled.
        /// </summary>
        private bool _initialized;

        public PluginViewModel([NotNull] SupplierModel model, [NotNull] VendorSessionHelper sessionHelper, [NotNull] ISupplyConnectorSourcePlugin sourcePlugin, [NotNull] ILanguageService languageService) : base(model,
            sessionHelper)
        {
            if (sourcePlugin == null)
                throw new ArgumentNullException(nameof(sourcePlugin));
            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));
            _sourcePlugin = sourcePlugin;
            _languageService = languageService;

            // Subscribed in the constructor so that every add or remove on VendorPlugins,
            // including those made during initialization, renumbers positions.
            VendorPlugins.CollectionChanged += VendorPlugins_CollectionChanged;
        }

        #region Properties
        public override string Title => _languageService.GetString("Plugins");

        /// <summary>
        /// Executes with the VcPluginViewModel to detach as its parameter and has no can-execute
        /// check.
        /// </summary>
        public ICommand RemovePluginCommand => _removePluginCommand ?? (_removePluginCommand =
                                                   new TaskCommand<VcPluginViewModel>(OnRemovePluginCommandExecute));
        /// <summary>
        /// Enabled only while SelectedPlugin is not null.
        /// </summary>
        public ICommand AddPluginCommand => 
            _addPluginCommand ?? (_addPluginCommand = new TaskCommand(OnAddPluginCommandExecute, OnAddPluginCommandCanExecute));

        public ComboBoxViewModel<ISupplyConnectorProcessingPlugin> SelectedPlugin
        {
            get { return GetValue<ComboBoxViewModel<ISupplyConnectorProcessingPlugin>>(SelectedPluginProperty); }
            set { SetValue(SelectedPluginProperty, value); }
        }

        /// <summary>
        /// Computed rather than registered, so it raises no change notice by itself. Each method
        /// that changes AvailablePlugins raises it explicitly.
        /// </summary>
        public bool HasPlugins => AvailablePlugins.Any();

        public FastObservableCollection<ComboBoxViewModel<ISupplyConnectorProcessingPlugin>> AvailablePlugins
        {
            get => GetValue<FastObservableCollection<ComboBoxViewModel<ISupplyConnectorProcessingPlugin>>>(AvailablePluginsProperty);
        }

        public FastObservableCollection<VcPluginViewModel> VendorPlugins => GetValue<FastObservableCollection<VcPluginViewModel>>(VendorPluginsProperty);
        #endregion

        #region EventHandlers
        private void VendorPlugins_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            using (VendorPlugins.SuspendChangeNotifications())
            {
                // Positions are 1-based in list order: with three entries they are 1, 2 and 3, and
                // after the first is removed the other two become 1 and 2.
                var pos = 1;

                foreach (var vendorPlugin in VendorPlugins)
                    vendorPlugin.Position = pos++;
            }
        }
        #endregion

        #region Methods
        protected override async Task<bool> SaveAsync()
        {
            var result = await base.SaveAsync().ConfigureAwait(false);

            // Before initialization finishes, only the base result is returned.
            if (!_initialized)
                return result;

            var tsks = VendorPlugins.Select(x => x.SaveViewModelAsync());

            // Each vendor plugin's save runs, then the results are combined with the seed from
            // base.SaveAsync. For example, base true with plugin results true and false gives
            // false. With no vendor plugins, the base result is returned unchanged.
            return (await Task.WhenAll(tsks).ConfigureAwait(false)).Aggregate(result, (current, b) => current & b);
        }

        protected override async Task InitializeAsync()
        {
            var waitService = this.GetDependencyResolver().Resolve<IPleaseWaitService>();
            waitService.Show(string.Empty);

            // Must run first: LoadActivatedPlugins and AutoActivatePlugins look plugins up in
            // AvailablePlugins and skip any that are not found there.
            await LoadPlugins().ConfigureAwait(false);
            // Stored plugins are loaded only for a validated session and only if the model has at
            // least one processing plugin.
            if (SessionHelper.IsValidated && Model.Plugins.Any(x => x.PluginType == PluginType.Processing))
                await LoadActivatedPlugins().ConfigureAwait(false);

            var autoActivatePlugins = _sourcePlugin.AutoActivateProcessingPlugins.ToArray();
            // An empty Id marks a supplier that has not been saved yet, so auto-activation applies
            // only on creation.
            if (Model.Id == Guid.Empty && autoActivatePlugins.Any())
                await AutoActivatePlugins(autoActivatePlugins).ConfigureAwait(false);

            // Picks the first remaining plugin, or null when none remain, which disables
            // AddPluginCommand.
            SelectedPlugin = AvailablePlugins.FirstOrDefault();
            RaisePropertyChanged(() => HasPlugins);

            await base.InitializeAsync().ConfigureAwait(false);

            waitService.Hide();
            _initialized = true;
        }

        private Task AutoActivatePlugins(KeyValuePair<Guid, string>[] autoActivatePlugins)
        {
            return Task.Run(() =>
            {
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();

                foreach (var pluginModel in autoActivatePlugins)
                {
                    // SingleOrDefault throws if two available entries share the same Identity. If
                    // no entry matches, the auto-activate entry is skipped.
                    var plugin = AvailablePlugins.SingleOrDefault(x => x.GetValue().Identity == pluginModel.Key);

                    if (plugin == null)
                        continue;

                    var value = plugin.GetValue();
                    // Removed from the combo list so the same plugin cannot also be added by hand.
                    dispatcherService.InvokeIfRequired(() => AvailablePlugins.Remove(plugin));

                    var vm = this.CreateInstanceWithParametersAndAutoCompletion<VcPluginViewModel>(Model, value);
                    if (vm != null) 
                    {
                        // The dictionary value from the source plugin is passed in as the default
                        // configuration.
                        vm.AddDefaultConfig(pluginModel.Value);
                        VendorPlugins.Add(vm);
                        // Appending the plugin's model to Model.Plugins is what ties the new
                        // plugin to the supplier's data.
                        Model.Plugins.Add(vm.Model);
                    }
                    else
                        logger.ErrorFormat("Fehler beim Hinzufügen des VcPluginViewModels, anscheinend konnte keins Instanziert werden");
                }
            });
        }

        private Task LoadPlugins()
        {
            return Task.Run(() =>
            {
                var pluginService = this.GetDependencyResolver().Resolve<IPluginService>();
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();
                IList<Type> plugins = new List<Type>();

                foreach (var plugin in pluginService.GetPlugins<ISupplyConnectorProcessingPlugin>())
                {
                    try
                    {
                        // Unlicensed plugins and plugins with no instance are never offered.
                        if (!plugin.IsLicensed)
                            continue;

                        var instance = plugin.Plugin;
                        if (instance == null)
                            continue;

                        // An empty SupplySources list means the plugin applies to any source.
                        // Otherwise it must list Model.VendorSourcePluginId: sources {A, B} with
                        // vendor source C skip the plugin.
                        if (instance.SupplySources.Any() && instance.SupplySources.All(x => x != Model.VendorSourcePluginId))
                            continue;

                        var type = instance.GetType();
                        // Only the first plugin of each concrete type is offered, which removes
                        // duplicates returned by the plugin service.
                        if (plugins.Contains(type))
                            continue;

                        // The add runs through the dispatcher because this loop runs on a pool
                        // thread. The type is recorded only after the add has been queued.
                        dispatcherService.InvokeIfRequired(() => AvailablePlugins.Add(new ComboBoxViewModel<ISupplyConnectorProcessingPlugin>(instance.Name, instance, instance.Description)));
                        plugins.Add(type);
                    }
                    catch (Exception x)
                    {
                        // A failure in one plugin is logged and the loop continues with the next
                        // plugin.
                        logger.ErrorFormat("Fehler beim laden eines Plugins, {0}", x, x.Message);
                    }
                }
            });
        }

        private async Task OnRemovePluginCommandExecute(VcPluginViewModel plugin)
        {
            await Task.Run(() =>
            {
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();

                VendorPlugins.Remove(plugin);

                // The stored entry is matched on both Id and PluginId. If no entry matches,
                // Model.Plugins is left unchanged.
                var mdl = Model.Plugins.SingleOrDefault(x => x.Id == plugin.Model.Id && x.PluginId == plugin.Model.PluginId);
                if (mdl != null)
                    Model.Plugins.Remove(mdl);

                // The detached plugin goes back to the end of the combo list so it can be added
                // again.
                dispatcherService.InvokeIfRequired(() => AvailablePlugins.Add(new ComboBoxViewModel<ISupplyConnectorProcessingPlugin>(plugin.ProcessingPlugin.Name, plugin.ProcessingPlugin, plugin.ProcessingPlugin.Description)));
            });

            // Runs after the background task, so the selection reflects the updated list.
            SelectedPlugin = AvailablePlugins.FirstOrDefault();
            RaisePropertyChanged(() => HasPlugins);
        }

        private Task LoadActivatedPlugins()
        {
            return Task.Run(() =>
            {
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();

                // Ordering by Sort keeps the saved order, and the collection-changed handler turns
                // that order into positions.
                foreach (var pluginModel in Model.Plugins.Where(x => x.PluginType == PluginType.Processing).OrderBy(x => x.Sort))
                {
                    var availPlugin = AvailablePlugins.SingleOrDefault(x => x.GetValue().Identity == pluginModel.PluginId);
                    if (availPlugin == null)
                        continue;

                    var processingPlugin = availPlugin.GetValue();
                    dispatcherService.InvokeIfRequired(() => AvailablePlugins.Remove(availPlugin));

                    // This overload receives the existing plugin model, whereas the add command
                    // and auto-activation create the view model without one.
                    var pluginVm = this.CreateInstanceWithParametersAndAutoCompletion<VcPluginViewModel>(Model, pluginModel, processingPlugin);
                    if (pluginVm != null)
                        VendorPlugins.Add(pluginVm);
                    else
                        logger.ErrorFormat("Fehler beim Hinzufügen des VcPluginViewModels, anscheinend konnte keins Instanziert werden");
                }
            });
        }

        private bool OnAddPluginCommandCanExecute()
        {
            return SelectedPlugin != null;
        }

        private async Task OnAddPluginCommandExecute()
        {
            await Task.Run(() =>
            {
                var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();

                // Captured once so that the later removal and creation act on the same entry even
                // if the selection changes.
                var plugin = SelectedPlugin;
                dispatcherService.InvokeIfRequired(() => AvailablePlugins.Remove(plugin));

                var viewModel = this.CreateInstanceWithParametersAndAutoCompletion<VcPluginViewModel>(Model, plugin.GetValue());
                // Marking the entry as Processing lets LoadActivatedPlugins find it the next time
                // the supplier is loaded.
                viewModel.Model.PluginType = PluginType.Processing;
                Model.Plugins.Add(viewModel.Model);
                dispatcherService.InvokeIfRequired(() => VendorPlugins.Add(viewModel));
            });

            SelectedPlugin = AvailablePlugins.FirstOrDefault();
            RaisePropertyChanged(() => HasPlugins);
        }
        #endregion
    }
}
