/*
 * Maps a string on the model to an absolute Uri on the view model, and a Uri back to its string
 * form.
 */
namespace Torlenex.Projects.SupplyConnect.ViewModels.Converter
{
    using Catel.MVVM;
    using System;
    using System.Linq;

    public class StringUrlViewModelToModelMappingConverter : DefaultViewModelToModelMappingConverter
    {
        public StringUrlViewModelToModelMappingConverter(string[] propertyNames) : base(propertyNames)
        {
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            // Both directions require every model property to be a string and the view model
            // property to be a Uri.
            return types.All(x => x == typeof(string)) && outType == typeof(Uri);
        }

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            return outTypes.All(x => x == typeof(string)) && inType == typeof(Uri);
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            // Takes the first string among the values; entries that are not strings are skipped. A
            // relative string also fails below, because UriKind.Absolute is required.
            var uri = values.OfType<string>().FirstOrDefault();
            // A null, empty or malformed string gives no Uri.
            return Uri.TryCreate(uri, UriKind.Absolute, out var result) ? result : default(Uri);
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            // A null value, or one that is not a Uri, maps back to a single null string.
            var uri = (value as Uri)?.ToString();
            return new object[] { uri };
        }
    }
}
