// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (QuareZoBootstrapper.RunWithSplashScreen): queues the start-up steps and runs them behind a splash-screen view model.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.MVVM.Tasks;

namespace Catel.Services
{
    public interface ISplashScreenService
    {
        void Enqueue(ITask task);

        /// <summary>Shows <typeparamref name="TViewModel"/>, runs the queued steps in order, closes it and then calls <paramref name="completedCallback"/>.</summary>
        Task CommitAsync<TViewModel>(Action completedCallback = null)
            where TViewModel : IProgressNotifyableViewModel;
    }

    public class SplashScreenService : ISplashScreenService
    {
        private readonly Queue<ITask> _tasks = new Queue<ITask>();

        public void Enqueue(ITask task)
        {
            Argument.IsNotNull("task", task);
            lock (_tasks)
            {
                _tasks.Enqueue(task);
            }
        }

        public async Task CommitAsync<TViewModel>(Action completedCallback = null)
            where TViewModel : IProgressNotifyableViewModel
        {
            ITask[] tasks;
            lock (_tasks)
            {
                tasks = _tasks.ToArray();
                _tasks.Clear();
            }

            var serviceLocator = ServiceLocator.Default;
            var dispatcher = serviceLocator.ResolveType<IDispatcherService>();
            var viewModel = serviceLocator.ResolveType<ITypeFactory>().CreateInstanceWithParametersAndAutoCompletion<TViewModel>();
            var visualizer = serviceLocator.ResolveType<IUIVisualizerService>();
            await dispatcher.InvokeAsync(() => visualizer.ShowAsync(viewModel)).ConfigureAwait(false);

            await Task.Run(() => RunTasks(tasks, viewModel, dispatcher)).ConfigureAwait(false);

            await dispatcher.InvokeAsync(() => viewModel.CloseViewModelAsync(true)).ConfigureAwait(false);
            completedCallback?.Invoke();
        }

        /// <summary>Runs the steps in queue order; a step marked AutomaticallyDispatch runs on the dispatcher.</summary>
        public static void RunTasks(IReadOnlyList<ITask> tasks, IProgressNotifyableViewModel viewModel, IDispatcherService dispatcher)
        {
            var tracker = viewModel as ITaskProgressTracker;
            for (var i = 0; i < tasks.Count; i++)
            {
                var task = tasks[i];
                var index = i;
                if (viewModel != null)
                {
                    dispatcher.Invoke(() => viewModel.UpdateStatus(index, tasks.Count, task), true);
                }

                if (task.AutomaticallyDispatch)
                {
                    dispatcher.Invoke(() => task.Execute(tracker), true);
                }
                else
                {
                    task.Execute(tracker);
                }
            }

            if (viewModel != null)
            {
                dispatcher.Invoke(() => viewModel.UpdateStatus(tasks.Count, tasks.Count, null), true);
            }
        }
    }
}
