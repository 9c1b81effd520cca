/*
 * TimeInterpreterMappingsConverter is the view-model-to-model mapping counterpart of
 * TimeInterpreterConverter. It shows a model TimeSpan as text and parses the text back through
 * ITimeInterpreterService. Unlike the binding converter, it resolves the service with Resolve,
 * which requires registration. It uses a non-nullable TimeSpan, so blank or unparsable text is
 * written back as TimeSpan.Zero instead of null.
 */
using System;
using System.Linq;
using Catel.IoC;
using Catel.MVVM;
using Catel.MVVM.Converters;
using JetBrains.Annotations;
using Torlenex.Core.Services;

namespace Torlenex.Core.Mvvm.Converters
{
    public class TimeInterpreterMappingsConverter : DefaultViewModelToModelMappingConverter
    {
        public TimeInterpreterMappingsConverter(string[] propertyNames)
            : base(propertyNames) { }

        public override bool CanConvert([NotNull]
            Type[] types, [NotNull]
            Type outType, Type viewModelType)
            => types.All(x => x == typeof(TimeSpan)) && outType == typeof(string);

        public override bool CanConvertBack(Type inType, [NotNull]
            Type[] outTypes, Type viewModelType)
            => outTypes.All(x => x == typeof(TimeSpan)) && inType == typeof(string);

        public override object Convert([NotNull]
            object[] values, IViewModel viewModel)
        {
            ITimeInterpreterService timeInterpreterService = this.GetDependencyResolver()
                .Resolve<ITimeInterpreterService>();
            // OfType<TimeSpan> skips nulls and values of other types. If none is left, the view
            // model receives null.
            if (!values.OfType<TimeSpan>()
                    .Any())
                return null;
            // Only the first TimeSpan is shown, and any later ones are ignored.
            TimeSpan inputVal = values.OfType<TimeSpan>()
                .First();
            return timeInterpreterService.GetTimeText(inputVal, TimeVisualStyle.TimeSpan);
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            ITimeInterpreterService timeInterpreterService = this.GetDependencyResolver()
                .Resolve<ITimeInterpreterService>();
            string inputVal = value?.ToString();
            // This starting value is what the model receives when the text is blank or GetTimeSpan
            // throws. For example, clearing the field stores a time of zero.
            var result = TimeSpan.Zero;
            if (!string.IsNullOrWhiteSpace(inputVal))
                try
                {
                    result = timeInterpreterService.GetTimeSpan(inputVal);
                }
                catch (Exception)
                {
                }

            return new object[] { result };
        }
    }
}
