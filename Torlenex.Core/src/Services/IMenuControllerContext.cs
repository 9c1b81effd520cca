/*
 * Declares a disposable menu scope that registers separators and nodes at a PluginMenuPosition,
 * with no sort value or Guid context, and reports IsIncompatible. Its Async registration returns
 * the node directly, not a Task.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Torlenex.Core.Plugin;

namespace Torlenex.Core.Services
{
    public interface IMenuControllerContext : IDisposable
    {
        void RegisterSeparator(PluginMenuPosition position);

        IMenuNode RegisterMenuNode(PluginMenuPosition position, string name);

        IMenuNode RegisterMenuNode(PluginMenuPosition position, string name, ICommand command);

        IMenuNode RegisterMenuNode(PluginMenuPosition position, string name,
            Action execute,
            Func<bool> canExecute = null,
            object tag = null);

        IMenuNode RegisterMenuNodeAsync(PluginMenuPosition position, string name,
            Func<Task> execute,
            Func<bool> canExecute = null,
            object tag = null);

        bool IsIncompatible { get; }
    }
}
