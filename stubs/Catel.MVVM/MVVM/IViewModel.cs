// Small working replacement for Catel.MVVM, written from the callers: the view model contract.
// Callers (visualizer and workspace services, dialog wrappers) initialize, save, close and watch
// view models through it.
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Catel.MVVM
{
    public interface IViewModel : INotifyPropertyChanged
    {
        string Title { get; }

        bool IsClosed { get; }

        IViewModel ParentViewModel { get; }

        event AsyncEventHandler<ViewModelClosedEventArgs> ClosedAsync;

        Task InitializeViewModelAsync();

        Task<bool> SaveViewModelAsync();

        Task<bool> CancelViewModelAsync();

        Task CloseViewModelAsync(bool? result);
    }

    public class ViewModelClosedEventArgs : EventArgs
    {
        /// <summary>
        /// This stub drops the viewModel argument and has no ViewModel property, unlike Catel,
        /// whose closed-event arguments keep the view model that closed.
        /// </summary>
        public ViewModelClosedEventArgs(IViewModel viewModel, bool? result)
        {
            Result = result;
        }

        public bool? Result { get; }
    }

    public static class ViewModelExtensions
    {
        public static Task CloseViewModelAsync(this IViewModel viewModel) => viewModel.CloseViewModelAsync(null);

        public static async Task<bool> SaveAndCloseViewModelAsync(this IViewModel viewModel)
        {
            var result = await viewModel.SaveViewModelAsync();
            if (result)
            {
                await viewModel.CloseViewModelAsync(true);
            }

            return result;
        }

        public static async Task<bool> CancelAndCloseViewModelAsync(this IViewModel viewModel)
        {
            var result = await viewModel.CancelViewModelAsync();
            if (result)
            {
                await viewModel.CloseViewModelAsync(false);
            }

            return result;
        }
    }
}
