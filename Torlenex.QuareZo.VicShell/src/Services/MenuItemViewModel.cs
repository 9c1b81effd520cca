namespace Torlenex.QuareZo.VicShell.Services
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media;

    using Catel.Data;
    using Catel.MVVM;

    /// <summary>
    /// One entry of the main menu as the menu controller builds it: a caption with an optional command,
    /// or a separator (no caption). Child entries stay ordered by <see cref="Sort"/>.
    /// </summary>
    public class MenuItemViewModel : ObservableObject
    {
        private bool _isEnabled = true;
        private bool _isChecked;
        private ImageSource _icon;
        private string _inputGestureText;

        /// <summary>A separator at <paramref name="sort"/>.</summary>
        public MenuItemViewModel(int sort)
        {
            Sort = sort;
            IsSeparator = true;
        }

        /// <summary>An entry without a command, e.g. the parent of a submenu.</summary>
        public MenuItemViewModel(string name, int sort)
            : this(name, null, sort)
        {
        }

        public MenuItemViewModel(string name, ICommand command, int sort)
        {
            Name = name;
            Command = command;
            Sort = sort;
        }

        public string Name { get; }

        public ICommand Command { get; }

        public int Sort { get; }

        public bool IsSeparator { get; }

        public MenuItemCollection MenuItems { get; } = new MenuItemCollection();

        public bool IsEnabled
        {
            get => _isEnabled;
            set { _isEnabled = value; RaisePropertyChanged(nameof(IsEnabled)); }
        }

        /// <summary>Set for a checkable entry; its check changes are handed to <see cref="CheckChanged"/>.</summary>
        public bool IsCheckable { get; set; }

        public Action<bool> CheckChanged { get; set; }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (_isChecked == value)
                {
                    return;
                }

                _isChecked = value;
                RaisePropertyChanged(nameof(IsChecked));
                CheckChanged?.Invoke(value);
            }
        }

        public ImageSource Icon
        {
            get => _icon;
            set { _icon = value; RaisePropertyChanged(nameof(Icon)); }
        }

        public string InputGestureText
        {
            get => _inputGestureText;
            set { _inputGestureText = value; RaisePropertyChanged(nameof(InputGestureText)); }
        }

        public Key GestureKey { get; set; }

        public ModifierKeys GestureModifiers { get; set; }

        /// <summary>Evaluated by <see cref="Refresh"/>; null leaves <see cref="IsEnabled"/> as set.</summary>
        public Func<bool> EnabledFunction { get; set; }

        /// <summary>Re-evaluates the enabled state of this entry and of its children.</summary>
        public void Refresh()
        {
            if (EnabledFunction != null)
            {
                IsEnabled = EnabledFunction();
            }

            foreach (var item in MenuItems.ToList())
            {
                item.Refresh();
            }
        }

        /// <summary>Lets the command of this entry and of its children re-query CanExecute.</summary>
        public void RaiseCanExecuteChanged()
        {
            (Command as ICatelCommand)?.RaiseCanExecuteChanged();
            foreach (var item in MenuItems.ToList())
            {
                item.RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>Child entries of a menu entry; an added entry is placed after every entry with a lower or equal sort.</summary>
    public class MenuItemCollection : ObservableCollection<MenuItemViewModel>
    {
        protected override void InsertItem(int index, MenuItemViewModel item)
        {
            if (item != null && index == Count)
            {
                index = 0;
                while (index < Count && this[index].Sort <= item.Sort)
                {
                    index++;
                }
            }

            base.InsertItem(index, item);
        }
    }
}
