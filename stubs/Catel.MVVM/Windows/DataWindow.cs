// Small working replacement for Catel.MVVM, written from the callers: the WPF window whose
// DataContext is a view model. Closing the window closes its view model; OK/Cancel buttons save or
// cancel the view model and close the window with that result.
using System;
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
        Inline,
        Overlay
    }

    public class DataWindow : Window
    {
        private bool _closingViewModel;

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

        public DataWindow(IViewModel viewModel, DataWindowMode mode, System.Collections.Generic.IEnumerable<object> additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
        {
            Mode = mode;
            DefaultButton = defaultButton;
            if (viewModel != null)
            {
                DataContext = viewModel;
            }

            if (setOwnerAndFocus && Application.Current != null && !ReferenceEquals(Application.Current.MainWindow, this) && Application.Current.MainWindow?.IsLoaded == true)
            {
                Owner = Application.Current.MainWindow;
            }

            Closed += OnWindowClosed;
        }

        public DataWindowMode Mode { get; }

        public DataWindowDefaultButton DefaultButton { get; }

        public IViewModel ViewModel => DataContext as IViewModel;

        /// <summary>Saves the view model; the window closes with true when saving succeeded.</summary>
        protected async void OnOkExecute()
        {
            var viewModel = ViewModel;
            if (viewModel == null || await viewModel.SaveViewModelAsync())
            {
                await CloseWithResultAsync(true);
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

        private async System.Threading.Tasks.Task CloseWithResultAsync(bool result)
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

        private async void OnWindowClosed(object sender, EventArgs e)
        {
            if (!_closingViewModel && ViewModel != null && !ViewModel.IsClosed)
            {
                await ViewModel.CloseViewModelAsync(null);
            }
        }
    }
}
