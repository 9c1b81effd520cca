using Catel.MVVM;

namespace Torlenex.Mvvm
{
    /// <summary>A settings page a plug-in contributes to the settings dialog.</summary>
    public interface IPluginSettingsViewModel : IViewModel
    {
    }

    public abstract class PluginSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
    {
        protected PluginSettingsViewModel()
        {
        }

        protected PluginSettingsViewModel(string title)
        {
            Title = title;
        }
    }
}
