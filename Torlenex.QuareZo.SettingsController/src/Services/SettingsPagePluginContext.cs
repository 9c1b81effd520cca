/*
 * Scopes the controller's registration methods to one plug-in. Every call is forwarded with the
 * ContextGroup fixed at construction, so a plug-in can add or remove pages only under its own
 * group. IsIncompatible is only carried for callers to read; the forwarding methods never look at
 * it. Dispose does nothing, so pages registered through this context stay registered after it is
 * disposed.
 */
using Catel;
using Catel.MVVM;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.SettingsController.Services
{
    /// <summary>
    /// The settings-page registration handed to one desktop plug-in: its pages go to the controller under the plug-in's context group.
    /// </summary>
    internal class SettingsPagePluginContext : ISettingsPagePluginContext
    {
        private readonly ISettingsPageController _controller;
        /// <summary>
        /// This is the grouping key for every page registered or removed through this context.
        /// </summary>
        private readonly ContextGroup _context;

        public SettingsPagePluginContext(ISettingsPageController controller, ContextGroup context, bool isIncompatible)
        {
            Argument.IsNotNull(() => controller);
            _controller = controller;
            _context = context;
            IsIncompatible = isIncompatible;
        }

        public bool IsIncompatible { get; }

        public void RegisterSettingsPage<TSettingsViewModel>(params object[] args)
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            _controller.RegisterSettingsPage<TSettingsViewModel>(_context, args);
        }

        public void RegisterSettingsPageWithAutoComplete<TSettingsViewModel>(params object[] args)
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            _controller.RegisterSettingsPageWithAutoComplete<TSettingsViewModel>(_context, args);
        }

        public void UnregisterSettingsPage<TSettingsViewModel>()
            where TSettingsViewModel : ViewModelBase, IPluginSettingsViewModel
        {
            _controller.UnregisterSettingsPage<TSettingsViewModel>(_context);
        }

        public void Dispose()
        {
        }
    }
}
