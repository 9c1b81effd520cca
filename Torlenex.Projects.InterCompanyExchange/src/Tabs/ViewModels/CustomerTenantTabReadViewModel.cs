using JetBrains.Annotations;
using System.Collections.Generic;
using Catel.Services;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    /// <summary>
    /// Represents the view model for viewing a client tenant relationship.
    /// </summary>
    internal class CustomerTenantTabReadViewModel : CustomerTenantTabViewModel
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="tenants"></param>
        /// <param name="model"></param>
        /// <param name="languageService"></param>
        public CustomerTenantTabReadViewModel(IEnumerable<ISyncTenant> tenants, [NotNull] TenantRelationshipModel model,
            [NotNull] ILanguageService languageService,
            [NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(languageService, model, tenants, applicationSettingsWrapperService)
        {
        }

        #endregion Constructors
    }
}
