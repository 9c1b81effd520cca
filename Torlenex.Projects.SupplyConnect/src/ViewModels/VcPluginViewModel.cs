/*
 * Wraps one supplier-connector processing plugin as a Catel view model, exposing its PluginModel
 * for binding together with the supplier it is configured for. One constructor creates a fresh
 * PluginModel keyed to the plugin's Identity, and the other adopts an existing model whose
 * PluginId must match that Identity. IsPluginEnabled and Position mirror the model's Enabled and
 * Sort properties two-way. The configure command asks the plugin for its configuration view model,
 * hands it any string stored through AddDefaultConfig, and shows it as a modal dialog.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal sealed class VcPluginViewModel
        : ViewModelBase
    {
        public static readonly PropertyData ModelProperty = RegisterProperty<VcPluginViewModel, PluginModel>(x => x.Model);        
        public static readonly PropertyData IsPluginEnabledProperty = RegisterProperty<VcPluginViewModel, bool>(x => x.IsPluginEnabled);
        public static readonly PropertyData PositionProperty = RegisterProperty<VcPluginViewModel, int>(model => model.Position);

        private readonly SupplierModel _supplier;
        private ICommand _configurePluginCommand;
        private String _pluginConfig;

        public VcPluginViewModel()
        {
            // Makes Catel re-evaluate command CanExecute after every property change and raise
            // PropertyChanged through the dispatcher.
            InvalidateCommandsOnPropertyChanged = true;
            DispatchPropertyChangedEvent = true;
        }

        public VcPluginViewModel(SupplierModel supplier, [NotNull] ISupplyConnectorProcessingPlugin processingPlugin)
        {
            if (processingPlugin == null) throw new ArgumentNullException("processingPlugin");

            _supplier = supplier;
            ProcessingPlugin = processingPlugin;

            Title = processingPlugin.Name;
            // The type factory builds the model and fills constructor dependencies from the
            // service locator.
            Model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<PluginModel>();
            // Ties the new model to this plugin, the same link the other constructor checks.
            Model.PluginId = processingPlugin.Identity;
        }

        public VcPluginViewModel(SupplierModel supplier, [NotNull] PluginModel model, [NotNull] ISupplyConnectorProcessingPlugin processingPlugin)
        {
            if (model == null) throw new ArgumentNullException("model");
            if (processingPlugin == null) throw new ArgumentNullException("processingPlugin");
            // Rejects a model saved for a different plugin, so a view model never pairs one
            // plugin's settings with another plugin.
            if (model.PluginId != processingPlugin.Identity) throw new ArgumentException("Das übergebende PluginModel und das übergebende processingPlugin haben unterschiedliche Identifier. Diese gehören nicht zu einander.");

            _supplier = supplier;
            ProcessingPlugin = processingPlugin;

            Title = processingPlugin.Name;            
            Model = model;
        }

        [Model]
        public PluginModel Model
        {
            get { return GetValue<PluginModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        [ViewModelToModel("Model", "Enabled", Mode = ViewModelToModelMode.TwoWay)]
        public Boolean IsPluginEnabled
        {
            get { return GetValue<bool>(IsPluginEnabledProperty); }
            set { SetValue(IsPluginEnabledProperty, value); }
        }
        
        public ICommand ConfigurePluginCommand
        {
            // Created lazily on first access and reused afterwards, so bindings always see the
            // same command instance.
            get { return _configurePluginCommand ?? (_configurePluginCommand = new TaskCommand(OnConfigurePluginCommandExecute, OnConfigurePluginCommandCanExecute)); }
        }
        
        public ISupplyConnectorProcessingPlugin ProcessingPlugin { get; }        

        [ViewModelToModel("Model", "Sort", Mode = ViewModelToModelMode.TwoWay)]
        public Int32 Position
        {
            get { return GetValue<int>(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // Any property change lifts suspended validation before Catel handles the change, so
            // validation runs again from then on.
            if (SuspendValidation)
                SuspendValidation = false;

            base.OnPropertyChanged(e);
        }

        private Boolean OnConfigurePluginCommandCanExecute()
        {
            // Because commands are invalidated on property changes, this is re-queried often; a
            // plugin without a dialog leaves the command disabled.
            return ProcessingPlugin.HasConfigurationDialog;
        }

        private async Task OnConfigurePluginCommandExecute()
        {
            IVisualizerService visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();

            // configuration Window initiallieren
            PluginConfigurationBaseViewModel viewModel =
                ProcessingPlugin.GetPluginConfigurationDialog(Model, _supplier);

            // A plugin that returns no view model gets no dialog, and the command simply finishes.
            if (viewModel == null) return; // Fehler beim anlegen der ViewModels

            // initialen Config-String übergeben wenn einer gesetzt ist
            if (_pluginConfig != null)
            {
                // Only applies when AddDefaultConfig was called with a non-null string; otherwise
                // the dialog starts from the plugin's own defaults.
                viewModel.AddDefaultConfig(_pluginConfig);
            }
                        
            await visualizerService.ShowWindowDialogAsync(viewModel, OnConfigurationFinished);
        }

        private void OnConfigurationFinished(Object sender, UICompletedEventArgs e)
        {
            Object context = e.DataContext;

            if (!(context is PluginConfigurationBaseViewModel viewModel))
            {
                return;
            }
        }

        protected override Task<Boolean> SaveAsync()
        {
            // Copies the mapped view-model values into the model before the base save runs.
            UpdateExplicitViewModelToModelMappings();

            return base.SaveAsync();
        }

        /// <summary>
        /// Setzt einen vorhandenen Konfigurations-String, der mit dem ConfigWindow hinzugefügt wurde.
        /// </summary>
        /// <param name="value">Der Konfigurationsstring zu dem passenden Plugin</param>
        public void AddDefaultConfig(string value)
        {
            // Kept until the next configure command, which passes it on to the plugin's
            // configuration view model.
            _pluginConfig = value;
        }
    }
}
