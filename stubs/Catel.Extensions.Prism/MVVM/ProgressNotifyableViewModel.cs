// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo
// (SplashScreenViewModel): a view model that shows which start-up step runs and how far start-up is.
using Catel.Data;
using Catel.MVVM.Tasks;

namespace Catel.MVVM
{
    public interface IProgressNotifyableViewModel : IViewModel
    {
        /// <summary><paramref name="currentItem"/> of <paramref name="totalItems"/> steps are done; <paramref name="task"/> runs now.</summary>
        void UpdateStatus(int currentItem, int totalItems, ITask task);
    }

    public class ProgressNotifyableViewModel : ViewModelBase, IProgressNotifyableViewModel, ITaskProgressTracker
    {
        public static readonly PropertyData TaskNameProperty = RegisterProperty<ProgressNotifyableViewModel, string>(x => x.TaskName);
        public static readonly PropertyData TaskPercentageProperty = RegisterProperty<ProgressNotifyableViewModel, int>(x => x.TaskPercentage);
        public static readonly PropertyData PercentageProperty = RegisterProperty<ProgressNotifyableViewModel, int>(x => x.Percentage);

        public string TaskName
        {
            get => GetValue<string>(TaskNameProperty);
            set => SetValue(TaskNameProperty, value);
        }

        /// <summary>Progress of the running step, 0-100.</summary>
        public int TaskPercentage
        {
            get => GetValue<int>(TaskPercentageProperty);
            set => SetValue(TaskPercentageProperty, value);
        }

        /// <summary>Progress of the whole start-up, 0-100.</summary>
        public int Percentage
        {
            get => GetValue<int>(PercentageProperty);
            set => SetValue(PercentageProperty, value);
        }

        public void UpdateStatus(int currentItem, int totalItems, ITask task)
        {
            Percentage = totalItems <= 0 ? 100 : (int)(100.0 * currentItem / totalItems);
            TaskPercentage = 0;
            if (task != null && !string.IsNullOrEmpty(task.Name))
            {
                TaskName = task.Name;
            }
        }

        public void UpdateStatus(string taskName)
        {
            TaskName = taskName;
        }

        public void UpdateStatus(string taskName, int percentage)
        {
            TaskName = taskName;
            TaskPercentage = percentage;
        }
    }
}
