namespace Torlenex.Mvvm
{
    /// <summary>
    /// One entry of a combo box: the text shown (<see cref="Title"/>) and the value it stands for.
    /// </summary>
    public class ComboBoxViewModel<T> : Catel.Data.ModelBase
    {
        private readonly T _value;

        public ComboBoxViewModel(string title, T value)
        {
            Title = title;
            _value = value;
        }

        public ComboBoxViewModel(string title, T value, string description) : this(title, value)
        {
            Description = description;
        }

        public string Title { get; }

        /// <summary>An optional longer text (tool tip) for the entry.</summary>
        public string Description { get; }

        /// <summary>True for the placeholder entry made by <see cref="CreateEmpty"/>.</summary>
        public bool IsEmpty { get; private set; }

        public static readonly Catel.Data.PropertyData IsSelectedProperty = RegisterProperty(nameof(IsSelected), typeof(bool), false);

        /// <summary>Whether the entry is ticked where several entries can be chosen (e.g. a filter list).</summary>
        public bool IsSelected
        {
            get => GetValue<bool>(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public T GetValue() => _value;

        /// <summary>The value the entry stands for; null gives the default of T.</summary>
        public static explicit operator T(ComboBoxViewModel<T> viewModel) => viewModel == null ? default(T) : viewModel.GetValue();

        /// <summary>A placeholder entry ("nothing selected") whose value is the default of T.</summary>
        public static ComboBoxViewModel<T> CreateEmpty(string title) => new ComboBoxViewModel<T>(title, default(T)) { IsEmpty = true };

        public override string ToString() => Title;
    }
}
