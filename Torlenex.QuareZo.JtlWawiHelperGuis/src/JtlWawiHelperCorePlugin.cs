/*
 * Registers, through a MEF export, a core plugin that at initialization adds a number-circle
 * generator, two additional-field providers, a versionable SQL script item type and a warehouse
 * locator service to the shared containers. It also contributes the assembly's resource strings as
 * a language source. It declares a single dependency on another plugin, identified only by Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.VersionedSql;
using Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers;
using Torlenex.QuareZo.JtlWawiHelperGuis.Properties;
using Torlenex.QuareZo.JtlWawiHelperGuis.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis
{
    [Export(typeof(ICorePlugin))]
    public class JtlWawiHelperCorePlugin : BaseCorePlugin
    {
        private readonly ILanguageService _languageService;

        public override Guid Identity { get; } =
            Guid.Parse("43E017CD-23AA-4C74-B043-2A1BD76183E2");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.JtlWawiHelperGui");

        public JtlWawiHelperCorePlugin()
        {
            // Resolved once in the constructor from the dependency resolver, so the language
            // service must already be registered when the plugin is instantiated.
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        }

        private static ILog Logger => LogManager.GetLogger(typeof(JtlWawiHelperCorePlugin));

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get { yield return new PluginDependencyIdentifier(new Guid("B656D3E1-778C-49EE-BCEC-EF733F76E29B")); }
        }

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator,
            IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            await Task.Yield();

            // TryResolve lets the generator registration be skipped when no number-circle service
            // exists, whereas the additional-field service below uses Resolve and must be present.
            var numberGenerationService = this.GetDependencyResolver().TryResolve<INumberCircleGenerationService>();
            numberGenerationService?.RegisterGenerator<JtlNumberCircleGenerator>();

            var additionalFieldService = this.GetDependencyResolver().Resolve<IEntityAdditionalFieldService>();
            additionalFieldService.RegisterType<ProductAdditionalFieldProvider>();
            additionalFieldService.RegisterType<CategoryAdditionalFieldProvider>();

            // Binds the script item interface to the SQL Server implementation inside the
            // versionable script service, then registers the warehouse locator with the passed-in
            // service locator rather than the dependency resolver.
            serviceLocator.ResolveType<IVersionableSqlScriptService>().RegisterType<IVersionableScriptItem, VersionableSqlJtlScriptItem>();
            serviceLocator.RegisterType<IWarehouseLocatorService, WarehouseLocatorService>();
        }

        public override async Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            await Task.Yield();
            languageSourceRegister(new LanguageResourceTypeSource<Resources>());
        }
    }
}
