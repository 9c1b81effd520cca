/*
 * Settings tab for catalog data sync on one tenant relationship. ModuleActive mirrors the global
 * CatalogDataSyncEnabled setting one-way, while Enabled reads and writes the relationship's
 * CatalogDataSync flag two-way through Catel's view-model-to-model mapping. The title is localized
 * on each read.
 */
using System;
using System.Text;
using Catel.Data;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    internal class CatalogDataSyncTabViewModel : ModuleTabBaseViewModel
    {
        private readonly ILanguageService _languageService;

        public CatalogDataSyncTabViewModel([NotNull]TenantRelationshipModel model,
            [NotNull]ILanguageService languageService
            , [NotNull]IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            // Checked here so a missing service fails at construction instead of on the first
            // Title read.
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;
        }

        #region ModuleActive
        /// <summary>
        /// OneWay means a value set on this property is not written back to the setting store, so
        /// the tab cannot switch the module on globally.
        /// </summary>
        [ViewModelToModel("SettingStore", "CatalogDataSyncEnabled",
            Mode = ViewModelToModelMode.OneWay)]
        public override bool ModuleActive
        {
            get { return GetValue<bool>(ModuleActiveProperty); }
            set { SetValue(ModuleActiveProperty, value); }
        }
        #endregion

        public override string Title
        {
            get { return _languageService.GetString("Ice_CatalogDataSyncTitle"); }
        }

        #region Enabled
        /// <summary>
        /// Gets or sets the value of the <see cref="Enabled"/> property.
        /// </summary>
        [ViewModelToModel("Model", "CatalogDataSync", Mode = ViewModelToModelMode.TwoWay)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        /// <summary>
        /// Catel's registration key for Enabled; the getter and setter read and write through it,
        /// so the mapping and change notification act on this entry.
        /// </summary>
        public static readonly PropertyData EnabledProperty = ModelBase.RegisterProperty<CatalogDataSyncTabViewModel, bool>(x => x.Enabled);
        #endregion
        #region ModuleActive

        /// <summary>
        /// Register the ModuleActive property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModuleActiveProperty = ModelBase.RegisterProperty<CatalogDataSyncTabViewModel, bool>(x => x.ModuleActive);
        #endregion
    }
}
