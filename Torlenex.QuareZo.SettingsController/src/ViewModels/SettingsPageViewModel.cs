using Catel;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.SettingsController.ViewModels
{
    /// <summary>
    /// A page node of the settings tree: holds the plug-in's settings view model shown when the node is selected.
    /// </summary>
    public class SettingsPageViewModel : TreeViewItemViewModel
    {
        public SettingsPageViewModel(SettingsViewModel parent, PluginSettingsViewModel settingsViewModel)
            : base(parent, false)
        {
            Argument.IsNotNull(() => settingsViewModel);

            SettingsViewModel = settingsViewModel;
            Title = settingsViewModel.Title;
        }

        public PluginSettingsViewModel SettingsViewModel { get; }
    }
}
