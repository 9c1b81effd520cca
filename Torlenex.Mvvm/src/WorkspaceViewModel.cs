using System;
using System.Threading.Tasks;
using Catel;
using Catel.MVVM;

namespace Torlenex.Mvvm
{
    /// <summary>A view model shown as a workspace (tab) of the shell.</summary>
    public interface IWorkspaceViewModel : IViewModel
    {
        /// <summary>Raised when the workspace asks to be closed; the workspace service closes and removes it.</summary>
        event AsyncEventHandler<EventArgs> RequestCloseAsync;
    }

    /// <summary>A workspace of which several may be open at once.</summary>
    public interface IWorkspaceMultipleOpen
    {
    }

    /// <summary>A multi-open workspace that is reused when one with the same identifier is open.</summary>
    public interface IWorkspaceMultipleOpenIdentifier : IWorkspaceMultipleOpen
    {
        string Identifier { get; }
    }

    public abstract class WorkspaceViewModel : ViewModelBase, IWorkspaceViewModel
    {
        protected WorkspaceViewModel()
        {
            CloseCommand = new TaskCommand(OnRequestCloseAsync);
        }

        protected WorkspaceViewModel(string title)
            : this()
        {
            Title = title;
        }

        /// <summary>Asks the workspace service to close this workspace.</summary>
        public TaskCommand CloseCommand { get; }

        public event AsyncEventHandler<EventArgs> RequestCloseAsync;

        protected virtual Task OnRequestCloseAsync() => RequestCloseAsync.SafeInvokeAsync(this, EventArgs.Empty);
    }
}
