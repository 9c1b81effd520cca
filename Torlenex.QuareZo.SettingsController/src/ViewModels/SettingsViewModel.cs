using Torlenex.Mvvm;

namespace Torlenex.QuareZo.SettingsController.ViewModels
{
    /// <summary>
    /// A group node of the settings tree: one per registering context (plug-in); its children are the
    /// group's <see cref="SettingsPageViewModel"/>s.
    /// </summary>
    public class SettingsViewModel : TreeViewItemViewModel
    {
        public SettingsViewModel(string title)
            : base(false)
        {
            Title = title;
        }
    }
}
