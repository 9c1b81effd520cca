/*
 * Presents one installed supply-connector plugin: its name and description, whether it needs a
 * license and has one, and how many suppliers the license allows and uses. Most values are read
 * once from the plugin information in the constructor. The supplier counts and the usage text are
 * computed on each read from the stored license usage.
 */
using System.ComponentModel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal sealed class InstalledPluginsViewModel : ViewModelBase
    {
        private readonly IPluginInformation<ISupplyConnectorBasePlugin> _pluginInfo;
        private readonly ILicenseUsage _usage;
        private readonly ILanguageService _languageService;

        public InstalledPluginsViewModel([NotNull] IPluginInformation<ISupplyConnectorBasePlugin> pluginInfo,
            [NotNull] ILanguageService languageService)
        {
            if (pluginInfo == null) throw new System.ArgumentNullException(nameof(pluginInfo));
            _pluginInfo = pluginInfo;
            if (languageService == null) throw new System.ArgumentNullException(nameof(languageService));
            // A missing plugin falls back to a fixed title and a null description. It counts as
            // not needing a license, because a null plugin matches no interface.
            Title = pluginInfo.Plugin?.Name ?? "Unbekannt";
            Description = pluginInfo.Plugin?.Description;
            NeedLicense = pluginInfo.Plugin is Utils.PluginSystem.ILicensable;
            IsLicensed = pluginInfo.IsLicensed;
            _usage = pluginInfo.LicenseUsage;
            _languageService = languageService;
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (SuspendValidation)
                SuspendValidation = false;
            base.OnPropertyChanged(e);
        }

        public static readonly PropertyData DescriptionProperty = RegisterProperty<InstalledPluginsViewModel, string>(model => model.Description);
        public string Description
        {
            get => GetValue<string>(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        /// <summary>
        /// These counts are null when the plugin information supplies no license usage. They are
        /// plain getters without change notification.
        /// </summary>
        public int? AvailableSuppliers => _usage?.LicensedSuppliers;

        public int? UsedSuppliers => _usage?.UsedSuppliers;

        /// <summary>
        /// The localized format receives UsedSuppliers as {0} and AvailableSuppliers as {1}, and a
        /// null count formats as an empty string. Example: 3 used of 10 passes 3 and 10 in that
        /// order.
        /// </summary>
        public string UsageString =>
            string.Format(System.Globalization.CultureInfo.CurrentCulture, _languageService.GetString("V3VUsageString"),
                UsedSuppliers, AvailableSuppliers);

        public static readonly PropertyData NeedLicenseProperty = RegisterProperty<InstalledPluginsViewModel, bool>(
            x => x.NeedLicense);
        public bool NeedLicense
        {
            get => GetValue<bool>(NeedLicenseProperty);
            set => SetValue(NeedLicenseProperty, value);
        }

        public static readonly PropertyData IsLicensedProperty = RegisterProperty<InstalledPluginsViewModel, bool>(
            x => x.IsLicensed);
        public bool IsLicensed
        {
            get => GetValue<bool>(IsLicensedProperty);
            set => SetValue(IsLicensedProperty, value);
        }
    }
}
