/*
 * Exports a desktop plugin that checks licensing, checks tenant connections and adds settings
 * pages and language resources to the host. The constructor runs startup setup before the host
 * calls anything else. Initialize looks up the license, then tries to open the main service for
 * both tenants of every stored tenant relationship, gathers any failures and logs them. After that
 * it registers three settings pages. License validation and revalidation both call
 * LicenseCache.FindLicense on a background task and share its cached result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Services;
using Catel.Services.Models;

using Common.Logging;

using JetBrains.Annotations;

using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.Projects.InterCompanyExchange.ViewModels;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.InterCompanyExchange
{
    /// <summary>
    /// The MEF Export attribute lets the host find this class as an IDesktopPlugin through
    /// composition.
    /// </summary>
    [Export(typeof(IDesktopPlugin))]
    public class IceDesktopModule : BaseDesktopPlugin, ILicensable
    {
        #region Constructors

        public IceDesktopModule()
        {
            // Both startup calls run in this order each time an instance is constructed.
            IceStartup.Initialize();
            IceStartup.InitializeOther();
        }

        #endregion 

        #region Fields
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceDesktopModule));

        private ILicenseToken _licenseToken;

        #endregion 

        #region Properties
        public override Guid Identity => AssemblyInfo.AssemblyId;

        public override string Name => "Inter Company Exchanger";

        public Version MinWawiVersion => AssemblyInfo.MinWawiVersion;

        /// <summary>
        /// Creates the token on first read, then returns the same instance on later reads.
        /// </summary>
        public override ILicenseToken LicenseToken => _licenseToken ?? (_licenseToken = new LicenseInfo());

        #endregion 

        #region Methods

        /// <summary>
        /// This is an explicit interface implementation, so callers only reach it through
        /// ILicensable. It gives true only when LicenseCache holds a license after the lookup.
        /// </summary>
        Task<bool> ILicensable.ValidateLicenses()
        {
            return Task.Run( () =>
            {
                LicenseCache.FindLicense();

                return LicenseCache.License != null;
            });
        }

        public override Task Initialize(IMenuControllerContext menuController,
            ISettingsPagePluginContext settingsPageController)
        {
            return Task.Run(() =>
            {
                // The license lookup runs first, before tenant checks and page registration.
                LicenseCache.FindLicense();

                logger.DebugFormat("Inter Company Exchange - Desktop Plugin - Initialize");

                using (var uow = new UnitOfWork<Storage.IceDbContext>())
                {
                    var repo = uow.GetRepository<Repositories.ITenantRelationshipRepository>();
                    var dbLocator = this.GetDependencyResolver().Resolve<JTLWawi.IJtlWawiDatabaseService>();

                    // Failures are collected per tenant so that one failing tenant does not stop
                    // the others from being checked.
                    IList<Exception> exceptions = new List<Exception>();
                    try
                    {
                        foreach (var relation in repo.GetQuery())
                        {
                            try
                            {
                                // The service is disposed as soon as it is obtained, so only
                                // whether it can be opened for the tenant matters. Customer and
                                // supplier are tried separately, so a supplier failure is still
                                // recorded when the customer failed.
                                using (dbLocator.GetElementByTenant<JTLWawi.IMainService>(relation.TenantCustomerId))
                                { }
                            }
                            catch (Exception x)
                            {
                                exceptions.Add(x);
                            }
                            try
                            {
                                using (dbLocator.GetElementByTenant<JTLWawi.IMainService>(relation.TenantSupplierId))
                                { }
                            }
                            catch (Exception x)
                            {
                                exceptions.Add(x);
                            }
                        }

                        // For example, three relations where one supplier fails produce an
                        // AggregateException that holds one inner exception.
                        if (exceptions.Any())
                        {
                            var ex = new AggregateException("Fehler bei Der Mandanten Initialisierung", exceptions);
                            throw ex;
                        }
                    }
                    catch (Exception x)
                    {
                        // This catch also covers errors from the repository query. It logs and
                        // swallows them, so the settings pages below are registered even when
                        // tenant setup fails.
                        logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "Fehler bei der Initialisieurng der Mandanten. Message: {0}", x, x.Flatten());
                    }
                }
                // Registration happens after the unit of work is disposed and on every run,
                // whatever the tenant results were.
                settingsPageController.RegisterSettingsPageWithAutoComplete<WelnefenGeneralSettingsViewModel>();
                settingsPageController.RegisterSettingsPageWithAutoComplete<WelnefenTenantSelectSettingsViewModel>();
                settingsPageController.RegisterSettingsPageWithAutoComplete<WelnefenTenantRelationshipSettingsViewModel>();

                logger.DebugFormat("Inter Company Exchange - Desktop Plugin - Initialized");
            });
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                // Registers a resource source by the name "InterCompanyExchange", pointing at the
                // Properties namespace and its "Resources" file.
                languageSourceRegister(new LanguageResourceSource("InterCompanyExchange",
                    "Torlenex.Projects.InterCompanyExchange.Properties", "Resources"));
            }, cancellationToken);
        }

        public override Task RevalidateLicenses()
        {
            // The returned task completes when the lookup ends and reports no result. Callers read
            // LicenseCache.License to see the outcome.
            return Task.Factory.StartNew(LicenseCache.FindLicense);
        }

        #endregion

        /// <summary>
        /// A private token type that gives the product identifier and public key for this plugin's
        /// license.
        /// </summary>
        private class LicenseInfo : LicenseToken
        {
            public override string ProductId => "243110d5-6b5e-45c4-ab21-966aa3fb4a94";
            public override string PublicKey =>
                "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCz9PDadO/Iw62dg6AGQNNY+v+2sQGntZCuO29vG7+sIafhm9IMUumVg/jv1m+gOsPWeGOBFvBu61ajcHbcX9YkS1IWX2SF8nobGh24X8D0frx0lm//WDaa/8mfzpX6/P0vN87VVmf027DTnDs+aTrjNc3KfgE+zyn/PxvdfrCQiwIDAQAB";

            public override bool ValidateLicense(object xmlLicense)
            {
                return true;
            }
        }
    }
}
