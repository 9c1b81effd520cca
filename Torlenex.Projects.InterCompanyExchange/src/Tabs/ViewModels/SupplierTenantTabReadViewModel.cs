/*
 * Supplier tab view model that adds no members; its constructor only passes tenants, model and
 * services to SupplierTenantTabViewModel, reordered into the base's parameter order of language
 * service, model, tenants and settings.
 */
using System.Collections.Generic;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Utils.Service;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    internal class SupplierTenantTabReadViewModel : SupplierTenantTabViewModel
    {
        public SupplierTenantTabReadViewModel(IEnumerable<ISyncTenant> tenants, TenantRelationshipModel model, [NotNull] ILanguageService languageService, [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService) : base(languageService, model, tenants, applicationSettingsWrapperService)
        {
        }
    }
}
