/*
 * Turns a supplier view model into the localized header for its toggle command: the deactivate
 * header while the supplier is active, the activate header otherwise.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM.Converters;
using Catel.Services;
using System;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect
{
    internal class DisableCommandConverter : ValueConverterBase<SupplierViewModel>
    {
        private readonly ILanguageService _languageService;

        public DisableCommandConverter()
        {
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }
        protected override object Convert(SupplierViewModel value, Type targetType, object parameter)
        {
            // A supplier counts as active when DisabledUntil is unset or already past in UTC; a
            // null model falls through to the activate header.
            if ((ModelBase)value != null && (!value.DisabledUntil.HasValue || value.DisabledUntil.Value < DateTime.UtcNow))
                return _languageService.GetString("VSupplyConnectDeactivateCommandHeader");

            return _languageService.GetString("VSupplyConnectActivateCommandHeader");
        }
    }
}
