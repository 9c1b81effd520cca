// Small working replacement for Catel.Extensions.Prism (not served here), written from its callers in 030_TorlenexQuareZo:
// a start-up step (description + action) and the tracker it reports its status to.
using System;

namespace Catel.MVVM.Tasks
{
    /// <summary>Receives the status of the running start-up step.</summary>
    public interface ITaskProgressTracker
    {
        void UpdateStatus(string taskName);

        void UpdateStatus(string taskName, int percentage);
    }

    /// <summary>One start-up step.</summary>
    public interface ITask
    {
        string Name { get; }

        /// <summary>True: the step runs on the UI dispatcher.</summary>
        bool AutomaticallyDispatch { get; set; }

        void Execute(ITaskProgressTracker tracker = null);
    }

    /// <summary>A start-up step that runs an action.</summary>
    public class ActionTask : ITask
    {
        private readonly Action<ITaskProgressTracker> _action;

        public ActionTask(string name, Action<ITaskProgressTracker> action)
        {
            Argument.IsNotNull("action", action);
            Name = name ?? string.Empty;
            _action = action;
        }

        public string Name { get; }

        public bool AutomaticallyDispatch { get; set; }

        public void Execute(ITaskProgressTracker tracker = null)
        {
            _action(tracker);
        }
    }
}
