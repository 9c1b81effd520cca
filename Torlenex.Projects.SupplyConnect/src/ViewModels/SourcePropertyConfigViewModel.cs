/*
 * Lists the public properties of a given type so the user can choose which ones to map. For each
 * chosen property it adds a SourceEntityPropertyViewModel. Display text comes from attributes on
 * the property: DisplayAttribute first, then Catel's or System.ComponentModel's DisplayName, and
 * finally the plain property name. The property list is filled in InitializeAsync, so the add
 * command stays disabled until initialization has run and a property is selected.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;

using Torlenex.Mvvm;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class SourcePropertyConfigViewModel : ViewModelBase
    {
        /// <summary>
        /// The type whose properties are listed and also handed to each mapped entry as its owner
        /// type.
        /// </summary>
        private readonly Type _typeToReflect;
        private ICommand _addPropertyCommand;

        public SourcePropertyConfigViewModel(Type typeToReflect)
        {
            _typeToReflect = typeToReflect;
            // This makes Catel recheck command can-execute on every property change, which enables
            // AddPropertyCommand as soon as SelectedProperty is set.
            InvalidateCommandsOnPropertyChanged = true;
        }

        /// <summary>
        /// Computed on each read from the collection, so it is false until InitializeAsync has
        /// added at least one property.
        /// </summary>
        public bool HasProperties => AvailableProperties.Any();

        public ICommand AddPropertyCommand => _addPropertyCommand ?? (_addPropertyCommand = new TaskCommand(OnAddPropertyCommandExecute, OnAddPropertyCommandCanExecute));

        public static readonly PropertyData SelectedPropertyProperty = RegisterProperty<SourcePropertyConfigViewModel, ComboBoxViewModel<System.Reflection.PropertyInfo>>(x => x.SelectedProperty);
        public ComboBoxViewModel<System.Reflection.PropertyInfo> SelectedProperty { get => GetValue<ComboBoxViewModel<System.Reflection.PropertyInfo>>(SelectedPropertyProperty); set => SetValue(SelectedPropertyProperty, value); }

        public static readonly PropertyData AvailablePropertiesProperty = RegisterProperty<SourcePropertyConfigViewModel, FastObservableCollection<ComboBoxViewModel<System.Reflection.PropertyInfo>>>(x => x.AvailableProperties, () => new FastObservableCollection<ComboBoxViewModel<System.Reflection.PropertyInfo>>());
        public FastObservableCollection<ComboBoxViewModel<System.Reflection.PropertyInfo>> AvailableProperties => GetValue<FastObservableCollection<ComboBoxViewModel<System.Reflection.PropertyInfo>>>(AvailablePropertiesProperty);

        protected override Task InitializeAsync()
        {
            // Type.GetProperties with no flags returns only public properties, so private or
            // protected ones never appear in the list.
            var properties = _typeToReflect.GetProperties();
            var typeFactory = this.GetTypeFactory();
            // The factory passes name, PropertyInfo and description to the ComboBoxViewModel
            // constructor and resolves any further parameters from the container.
            AvailableProperties.AddItems(from x in properties select typeFactory.CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<System.Reflection.PropertyInfo>>(GetName(x), x, GetDescription(x)));

            return base.InitializeAsync();
        }

        /// <summary>
        /// A DisplayAttribute that sets a description takes precedence; otherwise
        /// DescriptionAttribute is used, and null is returned when neither is present.
        /// </summary>
        private string GetDescription(System.Reflection.PropertyInfo propertyInfo)
        {
            var displayAttribute = propertyInfo.GetCustomAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>();
            // GetDescription is called twice, so a localized description is looked up again; a
            // DisplayAttribute with only a Name set falls through to DescriptionAttribute.
            if (displayAttribute?.GetDescription() != null)
                return displayAttribute.GetDescription();

            var descriptionAttribute = propertyInfo.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>();
            return descriptionAttribute?.Description;
        }

        /// <summary>
        /// Example: a property Price carrying only System.ComponentModel's DisplayName("Unit
        /// price") shows as "Unit price"; with no attributes it shows as "Price".
        /// </summary>
        private string GetName(PropertyInfo propertyInfo)
        {
            var displayAttribute = propertyInfo.GetCustomAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>();
            if (displayAttribute?.GetName() != null)
                return displayAttribute.GetName();

            // Catel's DisplayNameAttribute is checked before the framework's own, so it wins when
            // both are present.
            var displayNameAttribute = propertyInfo.GetCustomAttribute<Catel.ComponentModel.DisplayNameAttribute>();
            if (displayNameAttribute != null)
                return displayNameAttribute.DisplayName;

            var systemDisplayNameAttribute = propertyInfo.GetCustomAttribute<System.ComponentModel.DisplayNameAttribute>();
            return systemDisplayNameAttribute?.DisplayName ?? propertyInfo.Name;
        }

        /// <summary>
        /// Entries created by the add command are collected here in the order they were added.
        /// </summary>
        public static readonly PropertyData MappedPropertiesProperty = RegisterProperty<SourcePropertyConfigViewModel, FastObservableCollection<SourceEntityPropertyViewModel>>(x => x.MappedProperties, () => new FastObservableCollection<SourceEntityPropertyViewModel>());

        public FastObservableCollection<SourceEntityPropertyViewModel> MappedProperties => GetValue<FastObservableCollection<SourceEntityPropertyViewModel>>(MappedPropertiesProperty);

        private bool OnAddPropertyCommandCanExecute()
        {
            return HasProperties && SelectedProperty != null;
        }

        /// <summary>
        /// Each run adds a new entry, even for a property already mapped, so the same property can
        /// appear more than once.
        /// </summary>
        private async Task OnAddPropertyCommandExecute(CancellationToken cancellationToken)
        {
            // Only the owner type and property are supplied; auto-completion fills the visualizer
            // service from the container, which matches the three-argument constructor.
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SourceEntityPropertyViewModel>(_typeToReflect, SelectedProperty);
            // The entry is added before it is initialized, so it is already in the list while
            // initialization is still running.
            MappedProperties.Add(viewModel);
            await viewModel.InitializeViewModelAsync();
        }
    }
}
