/*
 * Lets the user pick one supplier source plugin for a dialog with OK and Cancel, and remembers
 * that choice between sessions. The constructor keeps only licensed plugins and wraps each one for
 * a combo box. It then preselects the plugin whose identity matches the saved setting. SaveAsync
 * writes the identity of the current choice back to the settings before the base save runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Catel.Collections;
using Catel.Data;
using Catel.MVVM;

using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    /// <summary>
    /// View model to select the supplier plugin.
    /// </summary>
    internal class SelectSupplierPluginViewModel : ViewModelBase, IOkCancelModeViewModel, IFixedDialogWindow
    {
        /// <summary>
        /// Any property change turns validation back on, so errors show only after the first edit.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;

            // The base call runs after the flag is cleared, so validation triggered by this change
            // is not suspended.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectSupplierPluginViewModel"/> class.
        /// </summary>
        /// <param name="plugins">The plugins.</param>
        public SelectSupplierPluginViewModel(IEnumerable<IPluginInformation<ISupplyConnectorSourcePlugin>> plugins)
        {
            // Entries whose Plugin is null are skipped, which is why later code can read
            // Plugin.Name and Plugin.Description without a null check.
            AvailableSourcePlugins.AddRange(from x in plugins where x.IsLicensed && x.Plugin != null select new ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>(x.Plugin.Name, x, x.Plugin.Description));
            // The saved identity wins; if it is missing, or its plugin is no longer listed, the
            // first entry is used, and the selection stays null when the list is empty.
            SelectedSourcePlugin = AvailableSourcePlugins.FirstOrDefault(x => x.GetValue().Plugin?.Identity == Settings.Default.LastPlugin) ?? AvailableSourcePlugins.FirstOrDefault();
        }

        /// <summary>
        /// The default factory gives every instance its own empty collection, which the constructor
        /// then fills.
        /// </summary>
        public static readonly PropertyData AvailableSourcePluginsProperty = RegisterProperty<SelectSupplierPluginViewModel, FastObservableCollection<ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>>>(x => x.AvailableSourcePlugins, () => new FastObservableCollection<ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>>());
        public FastObservableCollection<ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>> AvailableSourcePlugins => GetValue<FastObservableCollection<ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>>>(AvailableSourcePluginsProperty);

        public static readonly PropertyData SelectedSourcePluginProperty = RegisterProperty<SelectSupplierPluginViewModel, ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>>(x => x.SelectedSourcePlugin);
        public ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>> SelectedSourcePlugin { get => GetValue<ComboBoxViewModel<IPluginInformation<ISupplyConnectorSourcePlugin>>>(SelectedSourcePluginProperty); set => SetValue(SelectedSourcePluginProperty, value); }

        protected override async Task<bool> SaveAsync()
        {
            var settings = SupplyConnect.Properties.Settings.Default;
            // With nothing selected this stores Guid.Empty, which the constructor's lookup will
            // not match, so the next dialog falls back to the first plugin.
            settings.LastPlugin = SelectedSourcePlugin?.GetValue()?.Plugin?.Identity ?? Guid.Empty;
            // The settings must be saved before the base save returns, or the choice is lost when
            // the application exits.
            settings.Save();

            return await base.SaveAsync();
        }
    }
}
