/*
 * Declares how settings pages are registered by view model type, which must derive from Catel's
 * ViewModelBase and implement IPluginSettingsViewModel, under a ContextGroup with extra arguments.
 * It also covers unregistering by context and type, and creating a settings context for one
 * plugin.
 */
using Catel.MVVM;
using Torlenex.Core.Plugin;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services
{
    public interface ISettingsPageController
    {
        void RegisterSettingsPage<TSettingsViewModel>(ContextGroup context, params object[] args)
            where TSettingsViewModel : Catel.MVVM.ViewModelBase, IPluginSettingsViewModel;

        /// <summary>
        /// This has the same parameters and constraints as RegisterSettingsPage and differs only in
        /// its name.
        /// </summary>
        void RegisterSettingsPageWithAutoComplete<TSettingsViewModel>(ContextGroup context, params object[] args)
            where TSettingsViewModel : Catel.MVVM.ViewModelBase, IPluginSettingsViewModel;

        ISettingsPagePluginContext CreatePluginContext(IDesktopPlugin plugin, bool isIncompatible = false);

        void UnregisterSettingsPage<TSettingsViewModel>(ContextGroup identity) where TSettingsViewModel : Catel.MVVM.ViewModelBase, IPluginSettingsViewModel;
    }
}
