/*
 * Exposes a settable, observable collection of workspace view models, so bound views see
 * workspaces being added and removed.
 */
using System.Collections.ObjectModel;
using Catel.Services;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services
{
    public interface IWorkspaceVisualizerService : IService
    {
        ObservableCollection<IWorkspaceViewModel> Workspaces
        {
            get;
            set;
        }
    }
}
