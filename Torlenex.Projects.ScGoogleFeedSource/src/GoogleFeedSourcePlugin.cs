/*
 * Plugs a Google-feed source into the supply-connector host: the constructor registers one source
 * service under both the sales and supplier product interfaces, loads this assembly's language
 * resources and registers the category taxonomy service. The overridden members then expose fixed
 * plugin metadata: the identity GUID, supported features, availability states, license token and
 * one processing plugin to auto-activate with its settings. Name and Description look up localized
 * strings only when read, so the language source must be registered first, which the constructor
 * does before anything else can ask.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel.Composition;
using Newtonsoft.Json.Linq;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.SupplierTab;
using Torlenex.Utils.PluginSystem;
using System.Threading;
using Catel.Services;
using Catel.IoC;
using Torlenex.Core;
using Torlenex.Projects.ScGoogleFeedSource.Services;
using Torlenex.Projects.ScGoogleFeedSource.ViewModels;

namespace Torlenex.Projects.ScGoogleFeedSource {
    [Export(typeof(ISupplyConnectorSourcePlugin))]
    public class GoogleFeedSourcePlugin
        : SupplyConnectorSourceBasePlugin<GfSettingViewModel, GfAdditionalSettingsViewModel>,
          ILicensable
    {
        private LicenseInformation _licenseToken;

        /// <summary>
        /// Runs synchronously: the language registration task is awaited with GetResult, so
        /// resource strings can be looked up as soon as construction returns, and a failure there
        /// makes construction throw.
        /// </summary>
        public GoogleFeedSourcePlugin() {
            RegisterService<ISalesProductSourceService, GoogleFeedSourceService>();
            RegisterService<ISupplierProductSourceService, GoogleFeedSourceService>();

            InitializeLanguagesAsync(
                x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x),
                CancellationToken.None).GetAwaiter().GetResult();

            ServiceLocator.Default.RegisterType<IGoogleCategoryTaxonomyService, GoogleCategoryTaxonomyService>();
        }

        #region Overrides of BasePlugin

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken) {
            return Task.Run(
                () => languageSourceRegister.Invoke(new LanguageResourceTypeSource<Properties.Resources>()),
                cancellationToken);
        }

        /// <summary>
        /// If no ILanguageService can be resolved, or GetString yields null, the base class name is
        /// used instead.
        /// </summary>
        public override string Name
            => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3GoogleFeedSourceImportPluginName") ?? base.Name;

        public override string Description
            => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3GoogleFeedSourceImportPluginDesc") ?? base.Description;

        #endregion

        #region Overrides of SupplyConnectorSourceBasePlugin

        /// <summary>
        /// Clears only the campaign export bit and keeps every other flag from the base, so this
        /// source never offers campaign export even if the base enables it.
        /// </summary>
        public override SupportedSourcesFeatures SupportedFeatures
            => base.SupportedFeatures & ~SupportedSourcesFeatures.SupportsCampaignExport;

        /// <summary>
        /// Parsed from a constant, so the plugin has the same identity on every run.
        /// </summary>
        public override Guid Identity => Guid.Parse("82E17D61-9E1E-4AA7-B7E2-72BC0CD3B46C");
        /// <summary>
        /// An iterator, so each enumeration yields a new sequence, always in the order Available,
        /// OutOfStock, PreOrder.
        /// </summary>
        public override IEnumerable<AvailabilityMapping> AvailabilityMappings {
            get {
                yield return Statics.Available;
                yield return Statics.OutOfStock;
                yield return Statics.PreOrder;
            }
        }

        /// <summary>
        /// Created on first read and reused afterwards.
        /// </summary>
        public override ILicenseToken LicenseToken => _licenseToken ?? (_licenseToken = new LicenseInformation());

        /// <summary>
        /// Yields one entry: the GUID of a processing plugin and its JSON settings.
        /// JObject.FromObject turns each KeyValuePair into an object with Key and Value, so the
        /// NameMapping array maps the feature keys "size", "color" and so on to German labels.
        /// These keys match the ProductFeature constants in Statics but are written out again here.
        /// </summary>
        public override IEnumerable<KeyValuePair<Guid, string>> AutoActivateProcessingPlugins {
            get {
                yield return new KeyValuePair<Guid, string>(
                    Guid.Parse("A366FFE4-562A-42AB-A358-379C3E394BFB"),
                    JObject.FromObject(new {
                        NameMapping = new[] {
                            new KeyValuePair<string, string>("size", "Größe"),
                            new KeyValuePair<string, string>("color", "Farbe"),
                            new KeyValuePair<string, string>("gender", "Geschlecht"),
                            new KeyValuePair<string, string>("pattern", "Muster"),
                            new KeyValuePair<string, string>("material", "Material"),
                        }
                    }).ToString());
            }
        }

        public override Task<bool> ValidateLicenses() => Task.FromResult(true);

        #endregion
    }

    public class LicenseInformation : LicenseToken {
        #region Overrides of LicenseToken

        public override string ProductId => "0d117937-f3e0-4338-9c01-4c3ab0cd2976";
        public override string PublicKey => "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCHgRTCZruAsDOCZBChTtF2EtzFsIL0h+luRL4K2GWbZx6cwBdx60U8JvMeUKGNxTIolPcQ0z4hBaLSOz1/AFjoWegk9pqFBQRjWx8qyQQj3y+ItA16j0JoYngFwA9s+Z612gLVIILCsnQuc7ytwDnafUYYmsY99Kjbp68nTY/e4wIDAQAB";

        /// <inheritdoc />
        public override bool ValidateLicense(object xmlLicense)
            => true;

        #endregion
    }

    /// <summary>
    /// Shared feature-name keys and short aliases for the availability states this source reports.
    /// </summary>
    static class Statics {
        public const string ProductFeatureSize = "size";
        public const string ProductFeatureColor = "color";
        public const string ProductFeatureGender = "gender";
        public const string ProductFeaturePattern = "pattern";
        public const string ProductFeatureMaterial = "material";

        public static readonly AvailabilityMapping Available = AvailabilityMapping.Available;
        public static readonly AvailabilityMapping PreOrder = AvailabilityMapping.PreOrder;
        public static readonly AvailabilityMapping OutOfStock = AvailabilityMapping.OutOfStock;
    }
}
