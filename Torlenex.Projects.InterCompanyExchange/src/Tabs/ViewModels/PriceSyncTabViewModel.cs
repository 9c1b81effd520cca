/*
 * Settings tab for price sync on one tenant relationship. Both bound flags use the member name
 * PriceSyncEnabled: Enabled edits it on the relationship model two-way, and ModuleActive copies it
 * one-way from the global setting store, so the two values can differ.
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
    internal class PriceSyncTabViewModel : ModuleTabBaseViewModel
    {
        private readonly ILanguageService _languageService;

        public PriceSyncTabViewModel([NotNull]TenantRelationshipModel model,
            [NotNull]ILanguageService languageService
            , [NotNull]IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            // Null check at construction; the service is only used later, when Title is read.
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;
        }

        public override string Title
        {
            // Fetched from the language service on each read, not cached.
            get { return _languageService.GetString("Ice_PriceSyncTitle"); }
        }

        #region Enabled
        /// <summary>
        /// Gets or sets the value of the <see cref="Enabled"/> property.
        /// </summary>
        [ViewModelToModel("Model", "PriceSyncEnabled", Mode = ViewModelToModelMode.TwoWay)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        /// <summary>
        /// Registers Enabled with Catel so the getter, setter and model mapping share one stored
        /// value.
        /// </summary>
        public static readonly PropertyData EnabledProperty = ModelBase.RegisterProperty<PriceSyncTabViewModel, bool>(x => x.Enabled);
        #endregion
        #region ModuleActive
        /// <summary>
        /// OneWay: the global store feeds this value, and writes here stay in the view model.
        /// </summary>
        [ViewModelToModel("SettingStore", "PriceSyncEnabled",
            Mode = ViewModelToModelMode.OneWay)]
        public override bool ModuleActive
        {
            get { return GetValue<bool>(ModuleActiveProperty); }
            set { SetValue(ModuleActiveProperty, value); }
        }

        /// <summary>
        /// Register the ModuleActive property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModuleActiveProperty = ModelBase.RegisterProperty<PriceSyncTabViewModel, bool>(x => x.ModuleActive);
        #endregion
    }
}
