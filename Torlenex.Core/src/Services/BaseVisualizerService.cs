using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Service to visualize viewmodels using some base class instead of window or user controls.
    /// Contains Methods to interact with legacy methods of visualizing windows.
    /// The service also contains methods to change workspace-based viewmodels of user controls.
    /// </summary>
    public abstract class BaseVisualizerService : ServiceBase, IVisualizerService, IWorkspaceVisualizerService
    {
        /// <summary>
        /// Allows to change the workspace viewmodels based on predefined viewmodels. This does not create any new windows.
        /// </summary>
        /// <param name="viewModel">ViewModel instance.</param>
        public abstract void ChangeWorkspace(IWorkspaceViewModel viewModel);

        /// <summary>
        /// Allows to change the workspace viewmodels based on any viewmodel that can be created by the factory method.This does not create any new windows.
        /// </summary>
        /// <param name="viewModelCreationFunc"></param>
        public abstract void ChangeWorkspace(Func<IWorkspaceViewModel> viewModelCreationFunc);

        /// <summary>
        /// Asynchronous task to allow to change the workspace viewmodels based on predefined viewmodels. This does not create any new windows.
        /// </summary>
        /// <param name="viewModel">ViewModel instance.</param>
        public abstract Task ChangeWorkspaceAsync(IWorkspaceViewModel viewModel);

        /// <summary>
        /// Asynchronous task to allow to change the workspace viewmodels based on any viewmodel that can be created by the factory method. This does not create any new windows.
        /// </summary>
        /// <param name="viewModelCreationFunc"></param>
        public abstract Task ChangeWorkspaceAsync(Func<IWorkspaceViewModel> viewModelCreationFunc);


        /// <summary>
        /// The workspace viewmodel collection used to display them inside.
        /// </summary>
        public abstract ObservableCollection<IWorkspaceViewModel> Workspaces { get; set; }
        /// <summary>
        /// Create an instance of a view model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="completedProc"></param>
        /// <returns></returns>
        public abstract bool? ShowWindowDialog(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);
        /// <summary>
        /// Asynchronous task to create an instance of a view model if possible. If a view is not registered, it will open a default window with <see cref="WindowDialogWrapper{TWindowFactory}"/>.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="completedProc"></param>
        /// <returns></returns>
        public abstract Task<bool?> ShowWindowDialogAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        /// <summary>
        /// Show an instance of a view model
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="completedProc"></param>
        /// <returns></returns>
        public abstract bool? ShowWindow(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        /// <summary>
        /// Asynchronous task to show an instance of a view model if possible. If a view is not registered, it will open a default window with <see cref="WindowDialogWrapper{TWindowFactory}"/>.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="completedProc"></param>
        /// <returns></returns>
        public abstract Task<bool?> ShowWindowAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        /// <summary>
        /// Switch an instance of a view model to another, closing and opening new placeholders in the same window.
        /// </summary>
        /// <param name="oldViewModel"></param>
        /// <param name="newViewModel"></param>
        public abstract bool SwitchWindow(IViewModel oldViewModel, IViewModel newViewModel);

        /// <summary>
        /// Asynchronous task to switch an instance of a view model to another, closing and opening new placeholders in the same window.
        /// </summary>
        /// <param name="oldViewModel"></param>
        /// <param name="newViewModel"></param>
        public abstract Task<bool> SwitchWindowAsync(IViewModel oldViewModel, IViewModel newViewModel);

        /// <summary>
        /// Closes an already opened view model.
        /// </summary>
        /// <param name="viewModel"></param>
        public abstract bool? CloseWindow(IViewModel viewModel);

        /// <summary>
        /// Asynchronous task to close an already opened view model.
        /// </summary>
        /// <param name="viewModel"></param>
        public abstract Task<bool?> CloseWindowAsync(IViewModel viewModel);

        /// <summary>
        /// Registers a ViewModel that is decorating a specific platform specific window with a new platform neutral DialogViewModel-Implementation.
        /// Thus it allows to create a new ViewModel implementing window from a platform agnostic viewmodel-Service and reuse programming logic in
        /// Core-Implementations while adapting the platform specific view.
        /// </summary>
        /// <typeparam name="TViewModel"></typeparam>
        public abstract bool RegisterDialogWrapper<TViewModel>() where TViewModel:IDialogControllerViewModel;

    }
}
