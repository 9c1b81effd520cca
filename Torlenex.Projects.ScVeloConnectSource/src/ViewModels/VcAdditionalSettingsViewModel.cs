/*
 * Edits two supplier properties shown on the additional settings tab: the classification scheme id
 * and the page size. The constructor reads them from the model's stored properties, and SaveAsync
 * writes them back under the same keys before the base save runs.
 */
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.SupplierTab;

namespace Torlenex.Projects.ScVeloConnectSource.ViewModels
{
    public class VcAdditionalSettingsViewModel : PluginSourceTabConfigurationBaseViewModel
    {
        #region Constructors

        public VcAdditionalSettingsViewModel([NotNull] SupplierModel model, VendorSessionHelper sessionHelper) :
            base(model, sessionHelper)
        {
            // Defaults to "WG" when nothing is stored. The same key and default are read by
            // VcSettingViewModel for the category tree.
            ClassificationSchemeId                               = this.GetProperty(nameof(ClassificationSchemeId), "WG");
            // The stored key is "VcDefaultPageSize", not the property name. When nothing is
            // stored, the value comes from the application setting DefaultPageSize.
            PageSize = this.GetProperty("VcDefaultPageSize", ScVeloConnectSource.Properties.Settings.Default.DefaultPageSize);
        }


        #endregion

        #region Properties

        #region ClassificationSchemeId

        /// <summary>
        /// Register the ClassificationSchemeId property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ClassificationSchemeIdProperty = RegisterProperty<VcAdditionalSettingsViewModel, string>(model => model.ClassificationSchemeId);

        public string ClassificationSchemeId
        {
            get => GetValue<string>(ClassificationSchemeIdProperty);
            set => SetValue(ClassificationSchemeIdProperty, value);
        }

        #endregion

        #region PageSize

        /// <summary>
        /// Register the PageSize property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PageSizeProperty = RegisterProperty<VcAdditionalSettingsViewModel, int>(x => x.PageSize);

        public int PageSize
        {
            get => GetValue<int>(PageSizeProperty);
            set => SetValue(PageSizeProperty, value);
        }

        #endregion


        /// <summary>
        /// The title is looked up through the dependency resolver on every access.
        /// </summary>
        public override string Title => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("VcSpecialSettingsTitle");

        #endregion

        #region Misc

        /// <summary>
        /// The keys here must match those read in the constructor, or saved values would not be
        /// found on the next load.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            SetProperty(nameof(ClassificationSchemeId), ClassificationSchemeId);
            SetProperty("VcDefaultPageSize",            PageSize);
            return base.SaveAsync();
        }


        #endregion
    }
}
