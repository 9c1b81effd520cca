using System;
using System.Linq;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Mvvm.Converters
{
    public class ObfuscationViewModelToModelMappingsConverter : DefaultViewModelToModelMappingConverter
    {
        public ObfuscationViewModelToModelMappingsConverter(string[] propertyNames)
            : base(propertyNames) { }

        /// <summary>
        /// All() is true for an empty types array, so only the output type decides that case.
        /// </summary>
        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
            => types.All(x => x == typeof(string)) && outType == typeof(string);

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
            => outTypes.All(x => x == typeof(string)) && inType == typeof(string);

        public override object Convert(object[] values, IViewModel viewModel)
        {
            // The service is resolved on every call with Resolve rather than TryResolve, so it
            // must be registered before a conversion runs.
            IObfuscateService obfuscateService = this.GetDependencyResolver()
                .Resolve<IObfuscateService>();
            // Only the first string among the mapped values is used, and any value that is not a
            // string is ignored.
            var inputVal = values.OfType<string>()
                .FirstOrDefault();
            if (string.IsNullOrWhiteSpace(inputVal))
                return null;
            try
            {
                return obfuscateService.DeObfuscate(inputVal);
            }
            catch (Exception)
            {
            }

            return null;
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            IObfuscateService obfuscateService = this.GetDependencyResolver()
                .Resolve<IObfuscateService>();
            string inputVal = value?.ToString();
            string result = null;
            if (!string.IsNullOrWhiteSpace(inputVal))
                try
                {
                    result = obfuscateService.Obfuscate(inputVal);
                }
                catch (Exception)
                {
                }

            // Always returns exactly one element, which may be null, so a blank or failed entry
            // writes null back to the model.
            return new object[] { result };
        }
    }
}
