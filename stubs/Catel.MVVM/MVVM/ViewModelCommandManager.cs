// Small working replacement for Catel.MVVM, written from the callers
// (016 ExportHelperViewModel: this.GetViewModelCommandManager().InvalidateCommands()): the command
// manager of a view model, which asks every command of that view model to re-query CanExecute.

namespace Catel.MVVM
{
    public interface IViewModelCommandManager
    {
        void InvalidateCommands(bool force = false);
    }

    public static class ViewModelCommandManagerExtensions
    {
        public static IViewModelCommandManager GetViewModelCommandManager(this ViewModelBase viewModel)
        {
            Argument.IsNotNull("viewModel", viewModel);
            return new ViewModelCommandManager(viewModel);
        }

        private sealed class ViewModelCommandManager : IViewModelCommandManager
        {
            private readonly ViewModelBase _viewModel;

            public ViewModelCommandManager(ViewModelBase viewModel)
            {
                _viewModel = viewModel;
            }

            public void InvalidateCommands(bool force = false) => _viewModel.InvalidateViewModelCommands(force);
        }
    }
}
