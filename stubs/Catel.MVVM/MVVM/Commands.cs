// Small working replacement for Catel.MVVM, written from the callers: WPF commands that run their
// delegates and honour CanExecute (Command, Command<T>, TaskCommand, TaskCommand<T>), and a
// command manager that keeps commands by name and runs them when the key gesture of their name is pressed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using InputGesture = Catel.Windows.Input.InputGesture;

namespace Catel.MVVM
{
    public interface ICatelCommand : ICommand
    {
        void RaiseCanExecuteChanged();
    }

    public abstract class CommandBase<TParameter> : ICatelCommand
    {
        private readonly Func<TParameter, bool> _canExecute;

        /// <summary>
        /// This stub drops the tag argument and keeps it nowhere, unlike Catel, whose commands
        /// expose it through their Tag property.
        /// </summary>
        protected CommandBase(Func<TParameter, bool> canExecute, object tag)
        {
            _canExecute = canExecute;
        }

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
        /// <summary>Creates the command <paramref name="commandName"/>, bound to <paramref name="inputGesture"/>; a name can be created only once.</summary>
        void CreateCommand(string commandName, InputGesture inputGesture = null);

        void RegisterCommand(string commandName, ICommand command);

        void UnregisterCommand(string commandName, ICommand command);

        void InvalidateCommands();
    }

    /// <summary>Keeps the commands registered under each name; a key press in a window runs the commands whose name has that gesture.</summary>
    public class CommandManager : ICommandManager
    {
        private readonly Dictionary<string, List<ICommand>> _commands = new Dictionary<string, List<ICommand>>();
        private readonly Dictionary<string, InputGesture> _gestures = new Dictionary<string, InputGesture>();
        private bool _listensToKeys;

        public void CreateCommand(string commandName, InputGesture inputGesture = null)
        {
            Argument.IsNotNullOrWhitespace("commandName", commandName);
            lock (_commands)
            {
                if (_gestures.ContainsKey(commandName))
                {
                    throw new InvalidOperationException($"Command '{commandName}' is already created.");
                }

                _gestures.Add(commandName, inputGesture);
                if (inputGesture == null || _listensToKeys)
                {
                    return;
                }

                _listensToKeys = true;
            }

            // Called on the UI thread (input gestures belong to WPF): every window passes its key presses here.
            EventManager.RegisterClassHandler(typeof(Window), UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown));
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key == Key.System ? e.SystemKey : e.Key;
            List<ICommand> commands;
            lock (_commands)
            {
                commands = _gestures.Where(x => x.Value != null && x.Value.Key == key && x.Value.Modifiers == Keyboard.Modifiers)
                    .SelectMany(x => _commands.TryGetValue(x.Key, out var list) ? list : new List<ICommand>())
                    .ToList();
            }

            foreach (var command in commands.Where(x => x.CanExecute(null)))
            {
                command.Execute(null);
                e.Handled = true;
            }
        }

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
