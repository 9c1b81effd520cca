/*
 * Lets one plugin add entries to the main menu without choosing a context or sort. Each call first
 * maps the plugin-side position with ChangeType, then forwards to the IMenuController overload
 * that takes the plugin's Identity as context. No sort is passed, so every position comes from the
 * controller's automatic counters.
 */
namespace Torlenex.QuareZo.VicShell.Services
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Catel;
    using Catel.Data;

    using Torlenex.Core.Plugin;
    using Torlenex.Core.Services;
    using Torlenex.Utils.PluginSystem;

    /// <summary>
    /// Derives from Catel's Disposable, but DisposeManaged releases nothing, so disposing a context
    /// leaves its registered entries in the menu.
    /// </summary>
    internal class MenuControllerContext : Disposable, IMenuControllerContext
    {
        private readonly IMenuController _menuController;

        private readonly IDesktopPlugin _plugin;

        public MenuControllerContext(IDesktopPlugin plugin, bool isIncompatible, IMenuController menuController)
        {
            Argument.IsNotNull(() => plugin);
            Argument.IsNotNull(() => menuController);

            _plugin = plugin;
            // The flag is only stored and exposed, and the forwarding methods below register
            // entries whatever its value.
            IsIncompatible = isIncompatible;
            _menuController = menuController;
        }

        public bool IsIncompatible { get; }

        public IMenuNode RegisterMenuNode(PluginMenuPosition position, string name)
        {
            return _menuController.RegisterMenuNode(_plugin.Identity, ChangeType(position), name);
        }

        public IMenuNode RegisterMenuNode(PluginMenuPosition position, string name, ICommand command)
        {
            return _menuController.RegisterMenuNode(_plugin.Identity, ChangeType(position), name, command);
        }

        public IMenuNode RegisterMenuNode(PluginMenuPosition position, string name, Action execute, Func<bool> canExecute = null, object tag = null)
        {
            return _menuController.RegisterMenuNode(_plugin.Identity, this.ChangeType(position), name, execute, canExecute, tag);
        }

        public IMenuNode RegisterMenuNodeAsync(PluginMenuPosition position, string name, Func<Task> execute, Func<bool> canExecute = null, object tag = null)
        {
            return _menuController.RegisterMenuNodeAsync(_plugin.Identity, this.ChangeType(position), name, execute, canExecute, tag);
        }

        public void RegisterSeparator(PluginMenuPosition position)
        {
            _menuController.RegisterSeparator(_plugin.Identity, ChangeType(position));
        }

        protected override void DisposeManaged()
        {
        }

        /// <summary>
        /// This maps plugin positions onto controller positions. PluginMenuPosition.EditNode maps to
        /// the Edit menu.
        /// </summary>
        private MenuPosition ChangeType(PluginMenuPosition position)
        {
            // Edit, Extension, Help and Settings map one to one. Any other value falls through to
            // ExtensionNode, so this mapping never places a plugin entry in File or at the root.
            switch (position)
            {
                case PluginMenuPosition.EditNode:
                    return MenuPosition.EditNode;
                case PluginMenuPosition.ExtensionNode:
                    return MenuPosition.ExtensionNode;
                case PluginMenuPosition.HelpNode:
                    return MenuPosition.HelpNode;
                case PluginMenuPosition.SettingsNode:
                    return MenuPosition.SettingsNode;
            }

            return MenuPosition.ExtensionNode;
        }
    }
}
