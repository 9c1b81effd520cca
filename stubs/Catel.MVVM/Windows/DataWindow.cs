// Small working replacement for Catel.MVVM, written from the callers: the WPF window whose
// DataContext is a view model. Loading the window initializes its view model, closing the window closes
// its view model and closing the view model closes the window; below the window's content
// stand the additional buttons and those of the mode: OK/Cancel save or cancel the view model and close
// the window with that result, Apply saves it, Close closes the window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Catel.MVVM;

namespace Catel.Windows
{
    public enum DataWindowMode
    {
        OkCancel,
        OkCancelApply,
        Close,
        Custom
    }

    public enum DataWindowDefaultButton
    {
        OK,
        Cancel,
        Close,
        None
    }

    public enum InfoBarMessageControlGenerationMode
    {
        None,
        Inline
    }

    public class DataWindow : Window
    {
        private readonly DockPanel _layoutRoot = new DockPanel();
        private readonly ContentControl _contentHost = new ContentControl();
        private bool _closingViewModel;
        private bool _isClosed;

        public DataWindow()
            : this(DataWindowMode.OkCancel)
        {
        }

        public DataWindow(IViewModel viewModel)
            : this(viewModel, DataWindowMode.OkCancel)
        {
        }

        public DataWindow(DataWindowMode mode, System.Collections.Generic.IEnumerable<object> additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
            : this(null, mode, additionalButtons, defaultButton, setOwnerAndFocus, infoBarMessageControlGenerationMode)
        {
        }

        /// <summary>
        /// The infoBarMessageControlGenerationMode argument is ignored in this stub, unlike Catel,
        /// where Inline adds an InfoBarMessageControl that shows the view model's validation
        /// messages with the content. setOwnerAndFocus here only makes the loaded, unminimized main
        /// window the owner, while Catel's DataWindow also moves focus into the window.
        /// </summary>
        public DataWindow(IViewModel viewModel, DataWindowMode mode, System.Collections.Generic.IEnumerable<object> additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
        {
            Mode = mode;
            DefaultButton = defaultButton;
            DataContextChanged += OnDataContextChanged;
            Loaded += OnLoaded;
            var buttonBar = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (var button in CreateButtons(mode, additionalButtons))
            {
                buttonBar.Children.Add(button);
            }

            DockPanel.SetDock(buttonBar, Dock.Bottom);
            _layoutRoot.Children.Add(buttonBar);
            _layoutRoot.Children.Add(_contentHost);
            Content = _layoutRoot;
            if (viewModel != null)
            {
                DataContext = viewModel;
            }

            if (setOwnerAndFocus && Application.Current != null && !ReferenceEquals(Application.Current.MainWindow, this) && Application.Current.MainWindow?.IsLoaded == true
                && Application.Current.MainWindow.WindowState != WindowState.Minimized)
            {
                Owner = Application.Current.MainWindow;
            }

            Closed += OnWindowClosed;
        }

        public DataWindowMode Mode { get; }

        public DataWindowDefaultButton DefaultButton { get; }

        public IViewModel ViewModel => DataContext as IViewModel;

        /// <summary>Content given to the window (XAML or code) goes above the button bar.</summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (ReferenceEquals(newContent, _layoutRoot))
            {
                return;
            }

            Content = _layoutRoot;
            _contentHost.Content = newContent;
        }

        private IEnumerable<Button> CreateButtons(DataWindowMode mode, IEnumerable<object> additionalButtons)
        {
            foreach (var button in (additionalButtons ?? Enumerable.Empty<object>()).OfType<DataWindowButton>())
            {
                yield return CreateButton(button.Text, button.Command, false, false);
            }

            if (mode == DataWindowMode.OkCancel || mode == DataWindowMode.OkCancelApply)
            {
                yield return CreateButton("OK", new MVVM.Command(OnOkExecute), DefaultButton == DataWindowDefaultButton.OK, false);
                yield return CreateButton("Cancel", new MVVM.Command(OnCancelExecute), DefaultButton == DataWindowDefaultButton.Cancel, true);
            }

            if (mode == DataWindowMode.OkCancelApply)
            {
                yield return CreateButton("Apply", new MVVM.Command(OnApplyExecute), false, false);
            }

            if (mode == DataWindowMode.Close)
            {
                yield return CreateButton("Close", new MVVM.Command(Close), DefaultButton == DataWindowDefaultButton.Close, true);
            }
        }

        private static Button CreateButton(string text, System.Windows.Input.ICommand command, bool isDefault, bool isCancel)
        {
            return new Button { Content = text, Command = command, IsDefault = isDefault, IsCancel = isCancel, MinWidth = 75, Margin = new Thickness(6) };
        }

        /// <summary>Saves the view model; the window closes with true when saving succeeded.</summary>
        protected async void OnOkExecute()
        {
            var viewModel = ViewModel;
            if (viewModel == null || await viewModel.SaveViewModelAsync())
            {
                await CloseWithResultAsync(true);
            }
        }

        /// <summary>Saves the view model and leaves the window open.</summary>
        protected async void OnApplyExecute()
        {
            var viewModel = ViewModel;
            if (viewModel != null)
            {
                await viewModel.SaveViewModelAsync();
            }
        }

        protected async void OnCancelExecute()
        {
            var viewModel = ViewModel;
            if (viewModel == null || await viewModel.CancelViewModelAsync())
            {
                await CloseWithResultAsync(false);
            }
        }

        private async System.Threading.Tasks.Task CloseWithResultAsync(bool? result)
        {
            _closingViewModel = true;
            if (ViewModel != null)
            {
                await ViewModel.CloseViewModelAsync(result);
            }

            try
            {
                DialogResult = result;
            }
            catch (InvalidOperationException)
            {
                // Not shown as a dialog.
            }

            Close();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is IViewModel oldViewModel)
            {
                oldViewModel.ClosedAsync -= OnViewModelClosedAsync;
            }

            if (e.NewValue is IViewModel newViewModel)
            {
                newViewModel.ClosedAsync += OnViewModelClosedAsync;
            }
        }

        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (ViewModel != null && !ViewModel.IsClosed)
            {
                await ViewModel.InitializeViewModelAsync();
            }
        }

        /// <summary>The view model was closed elsewhere (e.g. by a service): the window closes with its result.</summary>
        private System.Threading.Tasks.Task OnViewModelClosedAsync(object sender, ViewModelClosedEventArgs e)
        {
            if (!_closingViewModel && !_isClosed)
            {
                Dispatcher.BeginInvoke(new Action(async () => await CloseWithResultAsync(e.Result)));
            }

            return Catel.Threading.TaskHelper.Completed;
        }

        private async void OnWindowClosed(object sender, EventArgs e)
        {
            _isClosed = true;
            if (!_closingViewModel && ViewModel != null && !ViewModel.IsClosed)
            {
                await ViewModel.CloseViewModelAsync(null);
            }
        }
    }
}
