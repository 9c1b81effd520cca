/*
 * Converts tick counts on the model to a TimeSpan on the view model, and back again, in both plain
 * and nullable forms.
 */
using System;
using System.Linq;
using Catel.MVVM;

namespace Torlenex.Projects.SupplyConnect.ViewModels.Converter
{
    public class TimeSpanTicksConverter : ViewModelToModelConverterBase
    {
        public TimeSpanTicksConverter(string[] propertyNames) : base(propertyNames)
        {
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            // Accepts long to TimeSpan, or long? to TimeSpan?. A mixed pairing such as long with
            // TimeSpan? is refused.
            if (outType != typeof(TimeSpan) || !types.All(x => x == typeof(long)))
            {
                return outType == typeof(TimeSpan?) && types.All(x => x == typeof(long?));
            }
            return true;
        }

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            if (inType != typeof(TimeSpan) || !outTypes.All(x => x == typeof(long)))
            {
                return inType == typeof(TimeSpan?) && outTypes.All(x => x == typeof(long?));
            }
            return true;
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            var value = values.FirstOrDefault();
            // Only the first value is used. A null value, as from an empty long?, gives null.
            if (value == null)
            {
                return null;
            }
            
            // One tick is 100 ns, so a value of 10,000,000 becomes one second.
            long i = (long)value;
            return TimeSpan.FromTicks(i);
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            // Anything that is not a TimeSpan, including null, returns a single null slot.
            return value is TimeSpan tim
                ? new object[] { tim.Ticks }
                : new object[1];
        }
    }
}
