// Small working replacement for Catel.MVVM, written from the callers: shows the window registered
// (or found by naming convention: ...ViewModels.XViewModel -> ...Views.XWindow / XView) for a view
// model (built with the view model, or created and then given it), with the view model as DataContext,
// and reports the result through UICompletedEventArgs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Catel.Dispatching;
using Catel.IoC;
using Catel.MVVM;

namespace Catel.Services
{
    public class UICompletedEventArgs : EventArgs
    {
        public UICompletedEventArgs(object dataContext, bool? result)
        {
            DataContext = dataContext;
            Result = result;
        }

        public object DataContext { get; }

        public bool? Result { get; }
    }

    /// <summary>
    /// Unlike Catel's IUIVisualizerService, which has public Register methods, this stub offers no
    /// way to register a window from outside: windows are found only through the naming lookup in
    /// GetWindowType and then cached privately.
    /// </summary>
    public interface IUIVisualizerService
    {
        bool? Show(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        Task<bool?> ShowAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        bool? ShowDialog(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);

        Task<bool?> ShowDialogAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null);
    }

    public class UIVisualizerService : IUIVisualizerService
    {
        private readonly Dictionary<Type, Type> _windows = new Dictionary<Type, Type>();

        private void Register(Type viewModelType, Type windowType)
        {
            Argument.IsNotNull("viewModelType", viewModelType);
            Argument.IsNotNull("windowType", windowType);
            lock (_windows)
            {
                _windows[viewModelType] = windowType;
            }
        }

        public bool? Show(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null) => ShowWindow(viewModel, completedProc, false);

        public Task<bool?> ShowAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
            => Task.FromResult(Show(viewModel, completedProc));

        public bool? ShowDialog(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null) => ShowWindow(viewModel, completedProc, true);

        public Task<bool?> ShowDialogAsync(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc = null)
            => Task.FromResult(ShowDialog(viewModel, completedProc));

        private bool? ShowWindow(IViewModel viewModel, EventHandler<UICompletedEventArgs> completedProc, bool modal)
        {
            Argument.IsNotNull("viewModel", viewModel);
            var windowType = GetWindowType(viewModel.GetType());
            if (windowType == null)
            {
                throw new InvalidOperationException($"No window is registered for '{viewModel.GetType().FullName}'");
            }

            bool? result = null;
            DispatcherHelper.Invoke(() =>
            {
                // A window taking its view model is built with it; any other is created and then given the view model.
                var window = (Window)(windowType.GetConstructors().Any(x => x.GetParameters().Any(p => p.ParameterType.IsInstanceOfType(viewModel)))
                    ? TypeFactory.Default.CreateInstanceWithParametersAndAutoCompletion(windowType, viewModel)
                    : TypeFactory.Default.CreateInstance(windowType));
                if (window.DataContext == null)
                {
                    window.DataContext = viewModel;
                }

                var owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(x => x.IsActive && x.WindowState != WindowState.Minimized);
                if (owner != null && !ReferenceEquals(owner, window))
                {
                    window.Owner = owner;
                }

                window.Closed += (sender, e) => completedProc?.Invoke(this, new UICompletedEventArgs(viewModel, modal ? window.DialogResult : null));
                viewModel.InitializeViewModelAsync();
                if (modal)
                {
                    result = window.ShowDialog();
                }
                else
                {
                    window.Show();
                    result = true;
                }
            });

            return result;
        }

        private Type GetWindowType(Type viewModelType)
        {
            lock (_windows)
            {
                if (_windows.TryGetValue(viewModelType, out var registered))
                {
                    return registered;
                }
            }

            var name = viewModelType.FullName ?? viewModelType.Name;
            var viewName = name.Replace(".ViewModels.", ".Views.");
            if (viewName.EndsWith("ViewModel", StringComparison.Ordinal))
            {
                viewName = viewName.Substring(0, viewName.Length - "ViewModel".Length);
            }

            var assemblies = new[] { viewModelType.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
            foreach (var candidate in new[] { viewName + "Window", viewName + "View", viewName })
            {
                var type = assemblies.Select(x => x.GetType(candidate, false)).FirstOrDefault(x => x != null && typeof(Window).IsAssignableFrom(x));
                if (type != null)
                {
                    Register(viewModelType, type);
                    return type;
                }
            }

            return null;
        }
    }
}
