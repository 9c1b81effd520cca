/*
 * Settings tab for collective invoices on one tenant relationship. ModuleActive follows the global
 * CollectiveInvoiceEnabled setting one-way. Enabled and SyncInvoices edit the relationship's
 * CollectiveInvoiceEnabled and SyncInvoices flags two-way, so toggling them in the view changes
 * the model. The title comes from the language service.
 */
using System;
using System.Text;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    internal class CollectiveInvoiceTabViewModel : ModuleTabBaseViewModel
    {
        private readonly ILanguageService _languageService;

        public CollectiveInvoiceTabViewModel([NotNull]TenantRelationshipModel model,
            [NotNull]ILanguageService languageService
            , [NotNull]IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            // Rejects a null service up front, because Title would otherwise fail only when it is
            // first read.
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;
        }

        /// <summary>
        /// Read-only mirror of the global switch; setting it changes only this view model, not the
        /// store.
        /// </summary>
        [ViewModelToModel("SettingStore", "CollectiveInvoiceEnabled",
            Mode = ViewModelToModelMode.OneWay)]
        public override bool ModuleActive
        {
            get { return GetValue<bool>(ModuleActiveProperty); }
            set { SetValue(ModuleActiveProperty, value); }
        }
        public override string Title
        {
            // The text is fetched anew on each read rather than cached.
            get { return _languageService.GetString("Ice_CollectiveInvoiceTitle"); }
        }

        #region Enabled
        /// <summary>
        /// Gets or sets the value of the <see cref="Enabled"/> property.
        /// </summary>
        [ViewModelToModel("Model", "CollectiveInvoiceEnabled", Mode = ViewModelToModelMode.TwoWay)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        /// <summary>
        /// Key for Enabled; it maps to CollectiveInvoiceEnabled on the model, the same member name
        /// the global setting uses on the store.
        /// </summary>
        public static readonly PropertyData EnabledProperty = ModelBase.RegisterProperty<CollectiveInvoiceTabViewModel, bool>(x => x.Enabled);
        #endregion

        #region SyncInvoices
        /// <summary>
        /// Gets or sets the value of the <see cref="SyncInvoices"/> property.
        /// </summary>
        [ViewModelToModel("Model", "SyncInvoices", Mode = ViewModelToModelMode.TwoWay)]
        public bool SyncInvoices
        {
            get { return GetValue<bool>(SyncInvoicesProperty); }
            set { SetValue(SyncInvoicesProperty, value); }
        }

        /// <summary>
        /// Registration for SyncInvoices, independent of Enabled: the two flags are stored and
        /// mapped separately, and nothing here ties one to the other.
        /// </summary>
        public static readonly PropertyData SyncInvoicesProperty = ModelBase.RegisterProperty<CollectiveInvoiceTabViewModel, bool>(x => x.SyncInvoices);
        #endregion
        #region ModuleActive

        /// <summary>
        /// Register the ModuleActive property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModuleActiveProperty = ModelBase.RegisterProperty<CollectiveInvoiceTabViewModel, bool>(x => x.ModuleActive);
        #endregion
    }
}
