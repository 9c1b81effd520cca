/*
 * TimeInterpreterConverter is a binding converter between a nullable TimeSpan and its text. Both
 * directions go through an ITimeInterpreterService fetched with TryResolve, so an unregistered
 * service yields null instead of throwing.
 */
using System;
using System.Windows.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.MVVM.Converters;
using JetBrains.Annotations;
using Torlenex.Core.Services;

namespace Torlenex.Core.Mvvm.Converters
{
    [ValueConversion(typeof(TimeSpan?), typeof(string))]
    public class TimeInterpreterConverter : ValueConverterBase<TimeSpan?, string>
    {
        protected override object Convert(TimeSpan? value, [NotNull]
            Type targetType, [CanBeNull] object parameter)
        {
            // The service is resolved before the HasValue check. A null value still returns null
            // without the service being used.
            ITimeInterpreterService timeInterpreterService = this.GetDependencyResolver()
                .TryResolve<ITimeInterpreterService>();
            if (!value.HasValue)
                return null;
            return timeInterpreterService?.GetTimeText(value.Value, TimeVisualStyle.TimeSpan);
        }

        protected override object ConvertBack([CanBeNull] string value, [NotNull]
            Type targetType, [CanBeNull] object parameter)
        {
            ITimeInterpreterService timeInterpreterService = this.GetDependencyResolver()
                .TryResolve<ITimeInterpreterService>();
            // The result stays null for blank text, a missing service or a parse that throws,
            // which clears the bound TimeSpan?.
            TimeSpan? result = null;
            if (!string.IsNullOrWhiteSpace(value))
                try
                {
                    result = timeInterpreterService?.GetTimeSpan(value);
                }
                catch (Exception)
                {
                }

            return result;
        }
    }
}
