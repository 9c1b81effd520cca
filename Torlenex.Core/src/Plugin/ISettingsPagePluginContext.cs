/*
 * Lets a plug-in register and unregister settings pages by view-model type, passing extra
 * arguments as params. It is IDisposable, so the context can be released.
 */
using System;
using Torlenex.Mvvm;
using Catel.MVVM;


namespace Torlenex.Core.Plugin
{
    public interface ISettingsPagePluginContext : IDisposable
    {
        bool IsIncompatible { get; }

        void RegisterSettingsPage<TSettingsViewModel>(params object[] args) where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel;
        void RegisterSettingsPageWithAutoComplete<TSettingsViewModel>(params object[] args) where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel;
        void UnregisterSettingsPage<TSettingsViewModel>() where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel;
    }
}
