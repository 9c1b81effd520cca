// Small working replacement for Catel.MVVM, written from the callers: value converters for WPF
// bindings (typed Convert/ConvertBack overrides) and the converters that map model properties to
// view model properties for [ViewModelToModel(ConverterType = ...)].
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Catel.MVVM.Converters
{
    public abstract class ValueConverterBase<TConvert, TConvertBack> : IValueConverter
    {
        protected CultureInfo CurrentCulture { get; private set; } = CultureInfo.CurrentUICulture;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            CurrentCulture = culture ?? CultureInfo.CurrentUICulture;
            return Convert(value is TConvert typed ? typed : default(TConvert), targetType, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            CurrentCulture = culture ?? CultureInfo.CurrentUICulture;
            return ConvertBack(value is TConvertBack typed ? typed : default(TConvertBack), targetType, parameter);
        }

        protected abstract object Convert(TConvert value, Type targetType, object parameter);

        /// <summary>Converting back is not supported unless a converter overrides it.</summary>
        protected virtual object ConvertBack(TConvertBack value, Type targetType, object parameter) => Binding.DoNothing;
    }

    public abstract class ValueConverterBase<TConvert> : ValueConverterBase<TConvert, TConvert>
    {
    }

    public abstract class ValueConverterBase : ValueConverterBase<object>
    {
    }

}

// The view-model-to-model converters stand in namespace Catel.MVVM, where their callers look for them.
namespace Catel.MVVM
{
    public interface IViewModelToModelConverter
    {
        bool CanConvert(Type[] types, Type outType, Type viewModelType);

        object Convert(object[] values, IViewModel viewModel);

        bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType);

        object[] ConvertBack(object value, IViewModel viewModel);
    }

    public abstract class ViewModelToModelConverterBase : IViewModelToModelConverter
    {
        protected ViewModelToModelConverterBase(string[] propertyNames)
        {
            // The property names are only checked for null and then dropped, whereas Catel's base
            // class keeps them as its PropertyNames.
            Argument.IsNotNull("propertyNames", propertyNames);
        }

        public abstract bool CanConvert(Type[] types, Type outType, Type viewModelType);

        public abstract object Convert(object[] values, IViewModel viewModel);

        public abstract bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType);

        public abstract object[] ConvertBack(object value, IViewModel viewModel);
    }

    /// <summary>Hands one model value to the view model property unchanged, and back.</summary>
    public class DefaultViewModelToModelMappingConverter : ViewModelToModelConverterBase
    {
        public DefaultViewModelToModelMappingConverter(string[] propertyNames)
            : base(propertyNames)
        {
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
            => types.Length == 1 && (types[0] == null || outType.IsAssignableFrom(types[0]));

        public override object Convert(object[] values, IViewModel viewModel) => values.FirstOrDefault();

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
            => outTypes.Length == 1 && (inType == null || outTypes[0].IsAssignableFrom(inType));

        public override object[] ConvertBack(object value, IViewModel viewModel) => new[] { value };
    }
}
