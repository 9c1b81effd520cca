/*
 * Declares a menu controller that registers separators and nodes at a MenuPosition with an
 * optional sort value, returning the created node. A node can carry an ICommand, a synchronous
 * Action, or an async Func<Task>, each with an optional canExecute and tag. Each registration has
 * a second overload that takes a Guid context first. CreatePluginMenuContext returns a separate
 * context for menu registration on behalf of one plugin.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Core.Plugin;

namespace Torlenex.Core.Services
{
    public interface IMenuController
    {
        void RegisterSeparator(MenuPosition position, int? sort = null);

        IMenuNode RegisterMenuNode(MenuPosition position, string name, int? sort = null);

        IMenuNode RegisterMenuNode(MenuPosition position, string name, ICommand command, int? sort = null);

        IMenuNode RegisterMenuNode(MenuPosition position, string name,
            Action execute,
            Func<bool> canExecute = null,
            object tag = null,
            int? sort = null);

        /// <summary>
        /// Despite the Async suffix, this method returns the node directly, not a Task. Only the
        /// execute delegate is asynchronous.
        /// </summary>
        IMenuNode RegisterMenuNodeAsync(MenuPosition position, string name,
            Func<Task> execute,
            Func<bool> canExecute = null,
            object tag = null,
            int? sort = null);

        void RegisterSeparator(Guid context, MenuPosition position, int? sort = null);

        IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name, int? sort = null);

        IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name, ICommand command, int? sort = null);

        IMenuNode RegisterMenuNode(Guid context, MenuPosition position, string name,
            Action execute,
            Func<bool> canExecute = null,
            object tag = null,
            int? sort = null);

        /// <summary>
        /// Like the overload without a context, this returns the node synchronously.
        /// </summary>
        IMenuNode RegisterMenuNodeAsync(Guid context, MenuPosition position, string name,
            Func<Task> execute,
            Func<bool> canExecute = null,
            object tag = null,
            int? sort = null);

        void Refresh();

        IMenuControllerContext CreatePluginMenuContext(IDesktopPlugin plugin, bool isIncompatible);
    }
}
