/*
 * Declares the UI service contract for showing, switching and closing windows bound to view
 * models, and for replacing the active workspace. Most operations come as a synchronous method and
 * an awaitable twin with the same parameters. The window-showing calls take an optional handler
 * that receives UICompletedEventArgs.
 */
using System;
using System.Threading.Tasks;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services
{
    public interface IVisualizerService : IService
    {
        bool RegisterDialogWrapper<TViewModel>() where TViewModel : IDialogControllerViewModel;

        bool? ShowWindow(IViewModel viewModel, EventHandler<UICompletedEventArgs>? completedProc = null);

        Task<bool?> ShowWindowAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs>? completedProc = null);

        bool? ShowWindowDialog(IViewModel viewModel, EventHandler<UICompletedEventArgs>? completedProc = null);

        Task<bool?> ShowWindowDialogAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs>? completedProc = null);

        /// <summary>
        /// Two overloads accept either a ready workspace view model or a delegate that creates one.
        /// </summary>
        void ChangeWorkspace(IWorkspaceViewModel viewModel);

        void ChangeWorkspace(Func<IWorkspaceViewModel> viewModelCreationFunc);

        Task ChangeWorkspaceAsync(IWorkspaceViewModel viewModel);

        Task ChangeWorkspaceAsync(Func<IWorkspaceViewModel> viewModelCreationFunc);

        bool SwitchWindow(IViewModel oldViewModel, IViewModel newViewModel);

        Task<bool> SwitchWindowAsync(IViewModel oldViewModel, IViewModel newViewModel);

        bool? CloseWindow(IViewModel viewModel);

        Task<bool?> CloseWindowAsync(IViewModel viewModel);
    }
}
