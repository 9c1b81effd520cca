using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Catel.MVVM;
using Catel.MVVM.Converters;
using JetBrains.Annotations;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// Maps model properties to a <see cref="ComboBoxViewModel{T}"/>.
    /// </summary>
    public class ComboBoxViewModelConverter : DefaultViewModelToModelMappingConverter
    {
        /// <summary>
        /// Optional name of a view model property; when it is set, the converter only applies to
        /// view models that expose that property.
        /// </summary>
        private readonly string _availableProperty;


        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxViewModelConverter"/> class.
        /// </summary>
        /// <param name="propertyNames">The names of the properties to map.</param>
        public ComboBoxViewModelConverter([NotNull] string[] propertyNames):this(propertyNames,null)
        {
            
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxViewModelConverter"/> class.
        /// </summary>
        /// <param name="propertyNames">The names of the properties to map.</param>
        /// <param name="availableProperty">The name of the view model property that holds the available items.</param>
        public ComboBoxViewModelConverter([NotNull] string[] propertyNames,string availableProperty)
            : base(propertyNames)
        {
            // A null or whitespace name turns off the property check in CanConvert and
            // CanConvertBack.
            _availableProperty = availableProperty;
        }

        /// <summary>
        /// Determines whether this converter can converter instances of the specified types to the specified type.
        /// </summary>
        /// <param name="types">The types to convert.</param>
        /// <param name="outType">The type to convert to.</param>
        /// <param name="viewModelType">The view model type to convert to.</param>
        /// <returns><c>true</c> if this converter can convert to the specified type; otherwise, <c>false</c>.</returns>
        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            bool containsProperty = false;
            if (!string.IsNullOrWhiteSpace(_availableProperty))
            {
                
                // The lookup is by name only, so a property of any type passes the check.
                containsProperty = viewModelType.GetProperty(_availableProperty) != null;
            }
            else
            {
                // With no available property configured, any view model qualifies.
                containsProperty = true;
            }

            // SingleOrDefault throws when more than one model property is mapped, so this
            // converter supports exactly one source property.
            Type type = types.SingleOrDefault();
            // Compared against the generic type definition; the type argument must match the
            // model property type.
            return outType.IsGenericType && outType.GetGenericTypeDefinition() == typeof(ComboBoxViewModel<>)
                   && outType.GenericTypeArguments.FirstOrDefault() == type && containsProperty;
        }
        /// <summary>
        /// Determines whether this converter can converter instances of the specified types to the specified type.
        /// </summary>
        /// <param name="inType">The type to convert from.</param>
        /// <param name="outTypes">The types to convert.</param>
        /// <param name="viewModelType">The view model type to convert to.</param>
        /// <returns><c>true</c> if this converter can convert to the specified type; otherwise, <c>false</c>.</returns>
        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            bool containsProperty=false;

            if (!string.IsNullOrWhiteSpace(_availableProperty))
            {
                containsProperty = viewModelType.GetProperty(_availableProperty) != null;
            }
            else
            {
                containsProperty = true;
            }
            // Same single-property rule as in CanConvert, applied to the model side.
            Type type = outTypes.SingleOrDefault();
            return inType.IsGenericType && inType.GetGenericTypeDefinition() == typeof(ComboBoxViewModel<>)
                   && inType.GenericTypeArguments.FirstOrDefault() == type && containsProperty;
        }
        /// <summary>
        /// Converts the array of objects to a new instance of the view model.
        /// </summary>
        /// <param name="values">The values to convert.</param>
        /// <param name="viewModel">The view model to convert.</param>
        /// <returns>View model representing the model instance.</returns>
        public override object Convert(object[] values, IViewModel viewModel)
        {
            var value = base.Convert(values, viewModel);
            if (!string.IsNullOrWhiteSpace(_availableProperty))
            {
                // The available entry that stands for the model value is shown.
                // GetProperty returning null throws here if the configured name does not exist.
                var available=(IEnumerable)viewModel.GetType().GetProperty(_availableProperty).GetValue(viewModel);
                return available?.Cast<object>().FirstOrDefault(x => Equals(GetEntryValue(x), value));
            }
            return value;
        }
        /// <summary>
        /// Converts the specified instance to an array of new instances of the models.
        /// </summary>
        /// <param name="value">The converted object.</param>
        /// <param name="viewModel">The view model.</param>
        /// <returns>Instance representing the view model as model instances.</returns>
        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            return base.ConvertBack(GetEntryValue(value), viewModel);
        }

        private static object GetEntryValue(object entry) => entry?.GetType().GetMethod(nameof(ComboBoxViewModel<object>.GetValue), Type.EmptyTypes)?.Invoke(entry, null);
    }
}
