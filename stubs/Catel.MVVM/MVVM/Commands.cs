// Small working replacement for Catel.MVVM, written from the callers: WPF commands that run their
// delegates and honour CanExecute (Command, Command<T>, TaskCommand, TaskCommand<T>), and a
// command manager that keeps commands by name.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Catel.MVVM
{
    public interface ICatelCommand : ICommand
    {
        object Tag { get; }

        void RaiseCanExecuteChanged();
    }

    public abstract class CommandBase<TParameter> : ICatelCommand
    {
        private readonly Func<TParameter, bool> _canExecute;

        protected CommandBase(Func<TParameter, bool> canExecute, object tag)
        {
            _canExecute = canExecute;
            Tag = tag;
        }

        public object Tag { get; }

        public event EventHandler CanExecuteChanged;

        public virtual bool CanExecute(object parameter) => _canExecute == null || _canExecute(Cast(parameter));

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                ExecuteCore(Cast(parameter));
            }
        }

        protected abstract void ExecuteCore(TParameter parameter);

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                Dispatching.DispatcherHelper.Invoke(() => handler(this, EventArgs.Empty));
            }
        }

        private static TParameter Cast(object parameter) => parameter is TParameter typed ? typed : default(TParameter);
    }

    public class Command : CommandBase<object>
    {
        private readonly Action _execute;

        public Command(Action execute, Func<bool> canExecute = null, object tag = null)
            : base(canExecute == null ? (Func<object, bool>)null : x => canExecute(), tag)
        {
            Argument.IsNotNull("execute", execute);
            _execute = execute;
        }

        protected override void ExecuteCore(object parameter) => _execute();
    }

    public class Command<TParameter> : CommandBase<TParameter>
    {
        private readonly Action<TParameter> _execute;

        public Command(Action<TParameter> execute, Func<TParameter, bool> canExecute = null, object tag = null)
            : base(canExecute, tag)
        {
            Argument.IsNotNull("execute", execute);
            _execute = execute;
        }

        /// <summary>A command whose action does not take the parameter.</summary>
        public Command(Action execute, Func<TParameter, bool> canExecute = null, object tag = null)
            : this(execute == null ? (Action<TParameter>)null : x => execute(), canExecute, tag)
        {
        }

        protected override void ExecuteCore(TParameter parameter) => _execute(parameter);
    }

    /// <summary>Runs an asynchronous delegate; CanExecute is false while it runs. CancelCommand cancels the token.</summary>
    public class TaskCommand<TParameter> : CommandBase<TParameter>, ICatelTaskCommand<ITaskProgressReport>
    {
        private readonly Func<TParameter, CancellationToken, Task> _execute;
        private CancellationTokenSource _cancellation;

        public TaskCommand(Func<TParameter, Task> execute, Func<TParameter, bool> canExecute = null, object tag = null)
            : this((x, token) => execute(x), canExecute, tag)
        {
        }

        public TaskCommand(Func<TParameter, CancellationToken, Task> execute, Func<TParameter, bool> canExecute = null, object tag = null)
            : base(canExecute, tag)
        {
            Argument.IsNotNull("execute", execute);
            _execute = execute;
            CancelCommand = new Command(() => _cancellation?.Cancel(), () => IsExecuting);
        }

        public bool IsExecuting { get; private set; }

        public Command CancelCommand { get; }

        public override bool CanExecute(object parameter) => !IsExecuting && base.CanExecute(parameter);

        protected override async void ExecuteCore(TParameter parameter) => await ExecuteAsync(parameter);

        public async Task ExecuteAsync(TParameter parameter)
        {
            _cancellation = new CancellationTokenSource();
            IsExecuting = true;
            RaiseCanExecuteChanged();
            CancelCommand.RaiseCanExecuteChanged();
            try
            {
                await _execute(parameter, _cancellation.Token);
            }
            finally
            {
                IsExecuting = false;
                RaiseCanExecuteChanged();
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
    }

    public class TaskCommand : TaskCommand<object>
    {
        public TaskCommand(Func<Task> execute, Func<bool> canExecute = null, object tag = null)
            : base(x => execute(), canExecute == null ? (Func<object, bool>)null : x => canExecute(), tag)
        {
        }

        public TaskCommand(Func<CancellationToken, Task> execute, Func<bool> canExecute = null, object tag = null)
            : base((x, token) => execute(token), canExecute == null ? (Func<object, bool>)null : x => canExecute(), tag)
        {
        }
    }

    public interface ICommandManager
    {
        void RegisterCommand(string commandName, ICommand command);

        void UnregisterCommand(string commandName, ICommand command);

        void InvalidateCommands();
    }

    /// <summary>Keeps the commands registered under each name.</summary>
    public class CommandManager : ICommandManager
    {
        private readonly Dictionary<string, List<ICommand>> _commands = new Dictionary<string, List<ICommand>>();

        public void RegisterCommand(string commandName, ICommand command)
        {
            Argument.IsNotNullOrWhitespace("commandName", commandName);
            Argument.IsNotNull("command", command);
            lock (_commands)
            {
                if (!_commands.TryGetValue(commandName, out var list))
                {
                    _commands[commandName] = list = new List<ICommand>();
                }

                list.Add(command);
            }
        }

        public void UnregisterCommand(string commandName, ICommand command)
        {
            lock (_commands)
            {
                if (_commands.TryGetValue(commandName, out var list))
                {
                    list.Remove(command);
                }
            }
        }

        public void InvalidateCommands()
        {
            List<ICommand> all;
            lock (_commands)
            {
                all = new List<ICommand>();
                foreach (var list in _commands.Values)
                {
                    all.AddRange(list);
                }
            }

            foreach (var command in all)
            {
                (command as ICatelCommand)?.RaiseCanExecuteChanged();
            }
        }
    }
}
