/*
 * Loads as an exported core plugin only in the desktop context, where initialization fills the
 * service locator with transient registrations for the customer, supplier and category search
 * services and a document service, and language setup adds a source built from the Resources type.
 * The constructor resolves the language service when the plugin is created, so that service must
 * already be resolvable at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Services.Search;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.JtlWawiHelperGuis.Properties;
using Torlenex.QuareZo.JtlWawiHelperGuis.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis
{
    /// <summary>
    /// Desktop-only plugin that registers the customer, supplier and category search services.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class JtlWawiHelperGuiPlugin : BaseCorePlugin
    {
        private readonly ILanguageService _languageService;
        private string _test;

        public JtlWawiHelperGuiPlugin()
        {
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }

        /// <summary>
        /// Evaluated on every access, so each use asks LogManager for the logger again instead of
        /// keeping one instance.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(JtlWawiHelperGuiPlugin));

        /// <summary>
        /// A fixed GUID, so every instance and every run reports the same identity.
        /// </summary>
        public override Guid Identity { get; } =
            Guid.Parse("41F4E3DC-8E53-4A14-A3B6-99C76A1859E6");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JtlWawiHelperGui");

        /// <summary>
        /// Limits loading to the desktop application context.
        /// </summary>
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                // Written as an iterator, so the single desktop context is produced lazily each
                // time the property is enumerated.
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator,
            IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // Registered as transient so every resolve produces a fresh dialog service, and an
            // existing registration is left in place.
            serviceLocator.RegisterTypeIfNotYetRegistered<ICategorySelectService, CategorySelectService>(RegistrationType.Transient);

            serviceLocator.RegisterTypeIfNotYetRegistered<ISupplierSearchService, SupplierSearchService>(RegistrationType.Transient);

            serviceLocator.RegisterTypeIfNotYetRegistered<ICustomerSearchService, CustomerSearchService>(RegistrationType.Transient);
            serviceLocator.RegisterTypeIfNotYetRegistered<IDocumentService, JtlDocumentService>(RegistrationType.Transient);

            // The short delay provides the Task the override must return and honours cancellation.
            return Task.Delay(20, cancellationToken);
        }

        /// <summary>
        /// Registration runs on the thread pool; if the token is already cancelled, Task.Run
        /// returns a cancelled task and the resource source is never registered.
        /// </summary>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            return Task.Run(() => { languageSourceRegister(new LanguageResourceTypeSource<Resources>()); },
                cancellationToken);
        }
    }
}
