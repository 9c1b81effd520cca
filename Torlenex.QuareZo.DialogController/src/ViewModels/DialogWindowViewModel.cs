/*
 * Wraps another view model in a dialog window. The hosted view model becomes a child of this one,
 * and its title is copied into the window title. Its marker interfaces decide the window's button
 * mode, its custom buttons and whether it shows in the taskbar. When the hosted model closes, this
 * wrapper closes with the same result, unless a DisableCloseRedirect token has suspended that.
 * Initialization runs both models together and shows a please-wait display around it for hosted
 * models marked IRequireWait.
 */
namespace Torlenex.QuareZo.DialogController.ViewModels {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Catel;
    using Catel.Data;
    using Catel.MVVM;
    using Catel.Services;
    using Catel.Windows;
    using Core.ViewModels;

    // ReSharper disable once ClassNeverInstantiated.Global
    [SuppressMessage("ReSharper","AutoPropertyCanBeMadeGetOnly.Global")]
    internal class DialogWindowViewModel : ViewModelBase, IDialogControllerViewModel {
        /// <summary>
        /// Its change callback copies the hosted model's title into Title whenever DialogControl
        /// changes; a null control gives an empty title.
        /// </summary>
        public static readonly PropertyData DialogControlProperty = RegisterProperty<DialogWindowViewModel, IViewModel>(x => x.DialogControl, null, (sender, e) => sender.OnDialogControlChanged());
        public static readonly PropertyData ResizeModeProperty = RegisterProperty<DialogWindowViewModel, ResizeMode>(x => x.ResizeMode, ResizeMode.CanResizeWithGrip);
        public static readonly PropertyData TitleProperty = RegisterProperty<DialogWindowViewModel, string>(x => x.Title);

        /// <summary>
        /// While true, a closing hosted view model no longer closes this wrapper.
        /// </summary>
        internal bool _disableCloseRedirect;

        private readonly IPleaseWaitService _pleaseWaitService;

        public DialogWindowViewModel(ViewModelBase control, IPleaseWaitService pleaseWaitService) {
            Argument.IsNotNull(() => control);
            Argument.IsNotNull(() => pleaseWaitService);

            DialogControl = control;
            DeferValidationUntilFirstSaveCall = true;

            _pleaseWaitService = pleaseWaitService;

            // Linking in both directions makes the hosted view model a nested child of this
            // wrapper.
            this.RegisterChildViewModel(control);
            control.SetParentViewModel(this);
        }

        private async Task DialogControl_ClosedAsync(object sender, ViewModelClosedEventArgs e) {
            if (_disableCloseRedirect) {
                return;
            }

            // Closes with the hosted model's own result, so the caller sees what the inner dialog
            // returned.
            await CloseViewModelAsync(e.Result).ConfigureAwait(false);
        }

        public IViewModel DialogControl {
            get => GetValue<IViewModel>(DialogControlProperty);
            set {
                // Unsubscribing first means a replaced control can no longer close this wrapper;
                // the new one is subscribed after SetValue, when the getter already returns it.
                if (DialogControl != null) {
                    DialogControl.ClosedAsync -= DialogControl_ClosedAsync;
                }

                SetValue(DialogControlProperty, value);

                if (DialogControl != null) {
                    DialogControl.ClosedAsync += DialogControl_ClosedAsync;
                }
            }
        }

        public ResizeMode ResizeMode {
            get => GetValue<ResizeMode>(ResizeModeProperty);
            set => SetValue(ResizeModeProperty, value);
        }

        public override string Title {
            get => GetValue<string>(TitleProperty);
            protected set => SetValue(TitleProperty, value);
        }

        protected override Task<bool> CancelAsync() {
            return base.CancelAsync();
        }

        protected override Task CloseAsync() {
            return base.CloseAsync();
        }

        public IDisposable DisableCloseRedirect() {
            // The first callback sets the flag when the token is created and the second clears it
            // on dispose, so a using block suspends the redirect for its scope.
            return new DisposableToken<DialogWindowViewModel>(this, x => _disableCloseRedirect = true, x => x.Instance._disableCloseRedirect = false);
        }

        /// <summary>
        /// The window's buttons follow the hosted view model's marker: custom buttons, OK/Cancel, Apply or Close;
        /// a view model without a marker brings its own buttons (Custom).
        /// </summary>
        public DataWindowMode WindowMode {
            // The first matching case wins, so a model implementing several markers gets Custom
            // before OkCancel, OkCancel before OkCancelApply, and OkCancelApply before Close.
            get {
                switch (DialogControl) {
                    case ICustomButtonsViewModel _: return DataWindowMode.Custom;
                    case Torlenex.Mvvm.IOkCancelModeViewModel _: return DataWindowMode.OkCancel;
                    case Torlenex.Mvvm.IApplyModeViewModel _: return DataWindowMode.OkCancelApply;
                    case Torlenex.Mvvm.ICloseModeViewModel _: return DataWindowMode.Close;
                    default: return DataWindowMode.Custom;
                }
            }
        }

        public bool ShowInTaskbar => DialogControl is IShowInTaskbarViewModel;

        public System.Collections.Generic.IEnumerable<DataWindowButton> Buttons => (DialogControl as ICustomButtonsViewModel)?.Buttons ?? Enumerable.Empty<DataWindowButton>();

        protected override Task InitializeAsync() {
            // Show pleasewaitservice if needed
            if (DialogControl is IRequireWait) {
                _pleaseWaitService.Show(string.Empty);
            }

            var baseInitializeTask = base.InitializeAsync();
            var dialogControlInitializeTask = DialogControl.InitializeViewModelAsync();

            var allTasks = Task.WhenAll(baseInitializeTask, dialogControlInitializeTask);

            if (DialogControl is IRequireWait) {
                // ContinueWith runs on success and on failure alike, so the wait display is always
                // hidden; returning x and unwrapping hands the original outcome, faults included,
                // to the caller.
                return allTasks.ContinueWith(x => { _pleaseWaitService.Hide(); return x; }).Unwrap();
            }

            return allTasks;
        }

        private void OnDialogControlChanged() {
            Title = DialogControl?.Title ?? string.Empty;
        }
    }
}
