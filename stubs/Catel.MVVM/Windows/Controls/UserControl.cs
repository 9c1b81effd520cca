// Small working replacement for Catel.MVVM, written from the callers: the WPF user control whose
// view model is its DataContext; the view model is initialized when the control loads and closed
// when it unloads.
using System;
using System.Windows;
using Catel.MVVM;

namespace Catel.Windows.Controls
{
    public class UserControl : System.Windows.Controls.UserControl
    {
        public UserControl()
        {
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            DataContextChanged += (sender, e) =>
            {
                var oldViewModel = e.OldValue as IViewModel;
                var newViewModel = e.NewValue as IViewModel;
                if (!ReferenceEquals(oldViewModel, newViewModel))
                {
                    _disconnectViewProperties?.Invoke();
                    _disconnectViewProperties = Catel.MVVM.Views.ViewToViewModelMappings.Connect(this, newViewModel);
                    ViewModelChanged?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        public UserControl(IViewModel viewModel)
            : this()
        {
            DataContext = viewModel;
        }

        private Action _disconnectViewProperties;

        public IViewModel ViewModel => DataContext as IViewModel;

        /// <summary>When set, the view model is not closed when the control unloads.</summary>
        public bool CloseViewModelOnUnloaded { get; set; } = true;

        public event EventHandler<EventArgs> ViewModelChanged;

        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            var viewModel = ViewModel;
            if (viewModel != null && !viewModel.IsClosed)
            {
                await viewModel.InitializeViewModelAsync();
            }

            OnLoaded(EventArgs.Empty);
        }

        /// <summary>Called once the control has loaded and its view model is initialized.</summary>
        protected virtual void OnLoaded(EventArgs e)
        {
        }

        /// <summary>Called when the control unloads, before its view model is closed.</summary>
        protected virtual void OnUnloaded(EventArgs e)
        {
        }

        private async void OnUnloaded(object sender, RoutedEventArgs e)
        {
            OnUnloaded(EventArgs.Empty);
            var viewModel = ViewModel;
            if (CloseViewModelOnUnloaded && viewModel != null && !viewModel.IsClosed)
            {
                await viewModel.CloseViewModelAsync(null);
            }
        }
    }
}
