/*
 * Keeps one dialog window per view model type and the list of open workspaces for a WPF shell,
 * driven by direct calls or by messages from the mediator. Dialogs are kept in a dictionary keyed
 * by the view model's type name, which maps to the wrapper view model that hosts the content.
 * Show, switch and close calls read and update that dictionary, and each wrapper's ClosedAsync
 * event removes its entry when the window closes. Workspaces are added to the bound collection
 * through the dispatcher and made current through its default collection view. Changes to that
 * collection initialize, subscribe, unsubscribe and close the affected workspaces.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Messaging;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Services;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;

namespace Torlenex.QuareZo.DialogController.Services
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Data;

    internal class VisualizerService : BaseVisualizerService
    {
        #region Constructors
        public VisualizerService(IUIVisualizerService uiVisualizerService, IMessageMediator mediator, IDispatcherService dispatcherService)
        {
            this._dialogWindows = new Dictionary<string, IDialogControllerViewModel>();
            if (dispatcherService == null)
            {
                throw new ArgumentNullException("dispatcherService");
            }
            _uiVisualizerService = uiVisualizerService;
            _dispatcherService = dispatcherService;
            // Each message tag maps to one operation, so other components can show, switch or
            // close dialogs and change workspaces without a reference to this service; both
            // workspace forms share the "changeWorkspace" tag and differ only by payload type.
            mediator.Register<ViewModelBase>(this, x => ShowWindow(x), "showDialogWindow");
            mediator.Register<DialogTupple>(this, x => SwitchWindow(x.OldViewModel, x.NewViewModel), "showNextWindow");
            mediator.Register<ViewModelBase>(this, x => CloseWindowAsync(x), "closeDialogWindow");
            mediator.Register<WorkspaceViewModel>(this, ChangeWorkspace, "changeWorkspace");
            mediator.Register<Func<WorkspaceViewModel>>(this, ChangeWorkspace, "changeWorkspace");
        }

        #endregion
        #region Fields

        /// <summary>
        /// Keys are Type.ToString() of the content view model, so two instances of the same type
        /// share one key and only one dialog per type can be registered at a time.
        /// </summary>
        private readonly IDictionary<string, IDialogControllerViewModel> _dialogWindows;
        private readonly IDispatcherService _dispatcherService;
        /// <summary>
        /// Set once by RegisterDialogWrapper; every Show method builds its window model from this
        /// type.
        /// </summary>
        private Type _dialogWrapper;
        private readonly IUIVisualizerService _uiVisualizerService;
        private ObservableCollection<IWorkspaceViewModel> _workspaces;

        #endregion

        private static ILog Logger => LogManager.GetLogger(typeof(VisualizerService));

        #region Properties

        public override ObservableCollection<IWorkspaceViewModel> Workspaces
        {
            get => _workspaces;
            // The handler moves from the old collection to the new one, so a replaced collection
            // no longer initializes or closes workspaces.
            set
            {
                if (_workspaces != null)
                {
                    _workspaces.CollectionChanged -= this.Workspaces_CollectionChanged;
                }
                _workspaces = value;
                if (_workspaces != null)
                {
                    _workspaces.CollectionChanged += this.Workspaces_CollectionChanged;
                }
            }
        }

        #endregion

        #region methods

        public override void ChangeWorkspace(IWorkspaceViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel");
            }
            // Wraps the instance in a factory so both overloads share one lookup path.
            this.ChangeWorkspace(() => viewModel);
        }

        public override void ChangeWorkspace(Func<IWorkspaceViewModel> viewModelCreationFunc)
        {
            if (viewModelCreationFunc == null)
            {
                throw new ArgumentNullException("viewModelCreationFunc");
            }
            IPleaseWaitService waitService = this.GetDependencyResolver().Resolve<IPleaseWaitService>();

            // The factory is invoked exactly once; a null result leaves the workspaces and the
            // current selection unchanged.
            var ws = viewModelCreationFunc();
            if (ws == null)
            {
                return;
            }

            // By default a workspace is reused when one of the same runtime type is open, so
            // asking twice for type X activates the first X.
            IWorkspaceViewModel workspace =
                Workspaces.FirstOrDefault(vm => vm.GetType() == ws.GetType());

            // Multiple-open workspaces without an identifier always open a new instance; with one,
            // an existing workspace is reused only when both its type and Identifier match, so X
            // with identifier 1 and X with identifier 2 stay separate tabs.
            if (ws is IWorkspaceMultipleOpen)
            {
                if (!(ws is IWorkspaceMultipleOpenIdentifier identifierWorkSpace))
                {
                    workspace = null;
                }
                else
                {
                    workspace = Workspaces.FirstOrDefault(
                     vm => 
                        vm.GetType() == ws.GetType()
                        && ((IWorkspaceMultipleOpenIdentifier)vm).Identifier == identifierWorkSpace.Identifier);           
                }
            }

            if (workspace == null)
            {
                workspace = ws;

                // Adding to the collection raises Workspaces_CollectionChanged, which initializes
                // the new workspace and subscribes to its close request.
                _dispatcherService?.InvokeIfRequired(() => Workspaces.Add(workspace));
            }
            this.SetActiveWorkspace(workspace);
        }

        public override Task ChangeWorkspaceAsync(Func<IWorkspaceViewModel> viewModelCreationFunc)
        {
            if (viewModelCreationFunc == null)
            {
                throw new ArgumentNullException("viewModelCreationFunc");
            }
            // The work runs on the thread pool; collection changes and selection still reach the
            // UI thread through the dispatcher calls inside ChangeWorkspace.
            return Task.Run(() => this.ChangeWorkspace(viewModelCreationFunc));
        }

        public override Task ChangeWorkspaceAsync(IWorkspaceViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel");
            }
            return Task.Run(() => this.ChangeWorkspace(viewModel));
        }

        public override bool? CloseWindow(IViewModel viewModel)
        {
            // Blocks the caller until the asynchronous close has finished.
            return this.CloseWindowAsync(viewModel).Result;
        }

        public override async Task<bool?> CloseWindowAsync(IViewModel viewModel)
        {
            // Returns false when no dialog is registered for the view model's type, so closing an
            // unknown dialog does not throw.
            if (!_dialogWindows.TryGetValue(viewModel.GetType().ToString(),
                out IDialogControllerViewModel window))
            {
                return false;
            }
            // The wrapper closes first, then the hosted content, and only then is the entry
            // dropped; WindowClosed may also try to remove it, and removing an absent key does
            // nothing.
            await window.CloseViewModelAsync();
            if (window.DialogControl != null)
            {
                await window.DialogControl.CloseViewModelAsync();
            }
            _dialogWindows.Remove(viewModel.GetType().ToString());
            {
                return true;
            }
        }
        
        public override bool RegisterDialogWrapper<TViewModel>()
        {
            // The first registration wins; later calls leave the wrapper type unchanged and return
            // false.
            if (this._dialogWrapper != null)
            {
                return false;
            }
            this._dialogWrapper = typeof(TViewModel);
            return true;
        }

        public override bool? ShowWindow(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
        {
            Argument.IsNotNull(() => viewModel);
            // A second request for a type that already has a window opens nothing and returns
            // false.
            if (!this._dialogWindows.ContainsKey(viewModel.GetType().ToString()))
            {
                // The type factory passes the content view model into the wrapper's constructor,
                // filling the remaining parameters from the container.
                var model = (IDialogControllerViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(_dialogWrapper, viewModel);

                
                if (viewModel is IFixedDialogWindow)
                {
                    model.ResizeMode = ResizeMode.NoResize;
                }
                // The entry is registered before the window is shown, so a request for the same
                // type made while it is opening is already rejected.
                model.ClosedAsync += this.WindowClosed;
                this._dialogWindows.Add(viewModel.GetType().ToString(), model);

                return this._uiVisualizerService.Show(model, (sender, args) =>
                {
                    var context = args.DataContext;
                    // Callers get back their own content view model instead of the wrapper,
                    // whichever dialog it ended up showing after switches.
                    if (context?.GetType() == _dialogWrapper)
                    {
                        context = (context as IDialogControllerViewModel)?.DialogControl;
                    }
                    completedProc?.SafeInvoke(sender, new UICompletedEventArgs(context, args.Result));
                });
            }
            var curWindow = this._dialogWindows[viewModel.GetType().ToString()];
            return false;
        }

        public override Task<bool?> ShowWindowAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
        {
            Argument.IsNotNull(() => viewModel);
            if (!this._dialogWindows.ContainsKey(viewModel.GetType().ToString()))
            {
                var model = (IDialogControllerViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(_dialogWrapper, viewModel);

                if (viewModel is IFixedDialogWindow)
                {
                    model.ResizeMode = ResizeMode.NoResize;
                }
                model.ClosedAsync += this.WindowClosed;
                this._dialogWindows.Add(viewModel.GetType().ToString(), model);
                // Same flow as ShowWindow, returning the visualizer's task; an already registered
                // type yields a completed task with false.
                return this._uiVisualizerService.ShowAsync(model, (sender, args) =>
                {
                    var context = args.DataContext;
                    if (context?.GetType() == _dialogWrapper)
                    {
                        context = (context as IDialogControllerViewModel)?.DialogControl;
                    }
                    completedProc?.SafeInvoke(sender, new UICompletedEventArgs(context, args.Result));
                });
            }


            var curWindow = this._dialogWindows[viewModel.GetType().ToString()];

            return Task.Factory.StartNew<bool?>(() => false);
        }

        public override bool? ShowWindowDialog(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
        {
            Argument.IsNotNull(() => viewModel);
            if (!this._dialogWindows.ContainsKey(viewModel.GetType().ToString()))
            {
                var model = (IDialogControllerViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(_dialogWrapper, viewModel);

                if (viewModel is IFixedDialogWindow)
                {
                    model.ResizeMode = ResizeMode.NoResize;
                }

                model.ClosedAsync += this.WindowClosed;
                this._dialogWindows.Add(viewModel.GetType().ToString(), model);
                // Same flow as ShowWindow but modal; the call returns once the dialog closes.
                return this._uiVisualizerService.ShowDialog(model, (sender, args) =>
                {
                    var context = args.DataContext;
                    if (context?.GetType() == _dialogWrapper)
                    {
                        context = (context as IDialogControllerViewModel)?.DialogControl;
                    }
                    completedProc?.SafeInvoke(sender, new UICompletedEventArgs(context, args.Result));
                });

                

            }


            var curWindow = this._dialogWindows[viewModel.GetType().ToString()];
            return false;
        }

       
        public override async Task<bool?> ShowWindowDialogAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
        {
            Argument.IsNotNull(() => viewModel);
            if (!this._dialogWindows.ContainsKey(viewModel.GetType().ToString()))
            {
                var model = (IDialogControllerViewModel)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(_dialogWrapper, viewModel);

                if (viewModel is IFixedDialogWindow)
                {
                    model.ResizeMode = ResizeMode.NoResize;
                }

                model.ClosedAsync += this.WindowClosed;
                this._dialogWindows.Add(viewModel.GetType().ToString(), model);
                // The modal dialog is started on the dispatcher; InvokeAsync returns a task
                // wrapping the dialog's task, and Unwrap flattens it so the await yields the
                // dialog result.
                return await _dispatcherService.InvokeAsync(async () => await this._uiVisualizerService.ShowDialogAsync(model, (sender, args) =>
                    {
                        var context = args.DataContext;
                        if (context?.GetType() == _dialogWrapper)
                        {
                            context = (context as IDialogControllerViewModel)?.DialogControl;
                        }
                        completedProc?.SafeInvoke(sender, new UICompletedEventArgs(context, args.Result));
                    }).ConfigureAwait(false)).Unwrap().ConfigureAwait(false);



            }


            var curWindow = this._dialogWindows[viewModel.GetType().ToString()];
            return false;
        }

        public override bool SwitchWindow(IViewModel oldViewModel, IViewModel newViewModel)
        {
            Argument.IsNotNull(() => oldViewModel);
            Argument.IsNotNull(() => newViewModel);
            // Blocks on the asynchronous switch; ConfigureAwait(false) only affects the awaiter
            // used for the blocking wait.
            return this.SwitchWindowAsync(oldViewModel, newViewModel).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        public override async Task<bool> SwitchWindowAsync(IViewModel oldViewModel, IViewModel newViewModel)
        {

            Argument.IsNotNull(() => oldViewModel);
            Argument.IsNotNull(() => newViewModel);

            // Only a dialog registered under the old view model's type can be switched; otherwise
            // nothing changes.
            if (!_dialogWindows.TryGetValue(oldViewModel.GetType().ToString(),
                out IDialogControllerViewModel window))
            {
                return false;
            }

            // The old key is removed before the check below, so switching to a view model of the
            // same type passes: old A, new A removes A, finds no A, and later adds A again.
            _dialogWindows.Remove(oldViewModel.GetType().ToString());
            // A dialog of the new type is already open in another window; this one stays as it is.
            if (this._dialogWindows.ContainsKey(newViewModel.GetType().ToString()))
            {
                // Restores the original entry so the dictionary is left exactly as it was before
                // the call.
                this._dialogWindows.Add(oldViewModel.GetType().ToString(), window);
                return false;
            }

            try
            {
                // The disposable from DisableCloseRedirect is held only while the old content
                // closes and is disposed before the new content is assigned.
                using (window.DisableCloseRedirect())
                {
                    await _dispatcherService.InvokeAsync(async () =>
                    {
                        await oldViewModel.CloseViewModelAsync().ConfigureAwait(false);
                    }).ConfigureAwait(false);
                }
               
                // Only a fixed dialog changes the resize mode; a resizable one keeps whatever mode
                // the window already had.
                if (newViewModel is IFixedDialogWindow)
                {
                    window.ResizeMode = ResizeMode.NoResize;
                }
                // The new content is assigned on the dispatcher because the window's bound
                // DialogControl changes what the open window shows.
                await this._dispatcherService.InvokeAsync(() => window.DialogControl = newViewModel).ConfigureAwait(false);
                // Exceptions from any step are logged in the catch below, which registers the
                // window again under the type it shows.
                this._dialogWindows.Add(newViewModel.GetType().ToString(), window);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat("Fehler beim Wechseln des Dialogs. Message: {0}", ex,
                    ex.Flatten());
                // The key follows whatever content the window holds after the failure: the new
                // type if it was assigned, else the old type; the ContainsKey check keeps Add from
                // throwing on a duplicate key.
                var key = window.DialogControl?.GetType().ToString() ?? oldViewModel.GetType().ToString();
                if (!this._dialogWindows.ContainsKey(key))
                {
                    this._dialogWindows.Add(key, window);
                }
                return false;
            }

            // True only when the old content closed, the new content was set and the window was
            // registered under the new type.
            return true;
        }

        /// <summary>
        /// Runs on a background task; unsubscribing keeps the service from handling a later close
        /// of the same wrapper twice.
        /// </summary>
        private Task WindowClosed(object sender, ViewModelClosedEventArgs e)
        {
            return Task.Factory.StartNew(() =>
            {
                if (!(sender is IDialogControllerViewModel model))
                {
                    return;
                }
                model.ClosedAsync -= this.WindowClosed;
                // The key is taken from the current content, so a window that was switched from
                // type A to B removes the B entry under which SwitchWindowAsync registered it.
                this._dialogWindows.Remove(model.DialogControl.GetType().ToString());
            });
        }

        private void SetActiveWorkspace(IWorkspaceViewModel workspace)
        {
            // MoveCurrentTo sets the current item of the collection's default view, which
            // selectors bound to Workspaces with synchronized current item show as selected.
            this._dispatcherService?.InvokeIfRequired(() =>
            {
                var collectionView = CollectionViewSource.GetDefaultView(Workspaces);
                collectionView?.MoveCurrentTo(workspace);
            });
        }

        private void Workspaces_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset notification carries no item lists, so neither branch runs for it.
            if (e.NewItems != null)
            {
                foreach (IWorkspaceViewModel item in e.NewItems)
                {
                    try
                    {
                        // The returned task is not awaited, so only exceptions thrown before its
                        // first await reach this catch.
                        item.InitializeViewModelAsync();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Fehler beim Laden des Models", ex);
                    }
                    // Subscribing after initialization lets the workspace ask to be closed through
                    // OnWorkspaceRequestClose.
                    item.RequestCloseAsync += OnWorkspaceRequestClose;
                }
            }

            if (e.OldItems != null)
            {
                foreach (IWorkspaceViewModel item in e.OldItems)
                {
                    item.RequestCloseAsync -= OnWorkspaceRequestClose;
                    // Workspaces already closed, such as those removed by OnWorkspaceRequestClose,
                    // are not closed again.
                    if (!item.IsClosed)
                    {
                        try
                        {
                            // Wait blocks the thread that changed the collection until the
                            // workspace has closed; failures arrive wrapped in an
                            // AggregateException and are logged.
                            item.CloseViewModelAsync().Wait();
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("Fehler beim Entladen des Models", ex);
                        }
                    }

                }
            }
        }

        private async Task OnWorkspaceRequestClose(object sender, EventArgs e)
        {
            var workspace = sender as IWorkspaceViewModel;
            if (workspace == null)
            {
                return;
            }
            // The workspace closes before it is removed, so the removal handler sees IsClosed set
            // and only unsubscribes.
            await workspace.CloseViewModelAsync();
            Workspaces.Remove(workspace);
        }
        #endregion
    }
}
