/*
 * Produces localized status text for a nullable disable-until time: active, permanently
 * deactivated, or deactivated until a time that is formatted into the template.
 */
using Catel.IoC;
using Catel.MVVM.Converters;
using Catel.Services;
using System;
using System.Globalization;

namespace Torlenex.Projects.SupplyConnect
{
    internal class DisabledUntilConverter : ValueConverterBase<DateTime?>
    {
        private readonly ILanguageService _languageService;

        public DisabledUntilConverter()
        {
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }

        protected override object Convert(DateTime? value, Type targetType, object parameter)
        {
            // Unset or past times mean active; this check runs first, so a past date never reaches
            // the permanent check below.
            if (!value.HasValue || value.Value < DateTime.UtcNow)
                return _languageService.GetString("VSupplyConnectActive");
            // Only the date part is compared, so any time on the last representable day counts as
            // permanent.
            if (value.Value.Date == DateTime.MaxValue.Date)
                return _languageService.GetString("VSupplyConnectPermanentDeactivated");
            return string.Format(CultureInfo.CurrentUICulture, _languageService.GetString("VSupplyConnectTemporarDeactivated"), value.Value);
        }
    }
}
