/*
 * Plugin that makes the Liquid product templater available to the supply connector. On
 * construction it sets up the Liquid engine and the plugin's language resources. It supplies a
 * localized name and description and registers DotLiquidTemplateService as the data service.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Liquid;
using Torlenex.Projects.ProductTemplater.ViewModels;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.ProductTemplater
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class V3ScDotLiquidTemplaterPlugin : SupplyConnectorProcessingBasePlugin<TemplateSettingsViewModel>
    {
        public V3ScDotLiquidTemplaterPlugin()
        {
            this.GetServiceLocator().InitLiquidEngine();
            
            // Language registration runs as a task that is not awaited, so the constructor may
            // return before the resource source is registered.
            InitializeLanguagesAsync((languageSource) =>
            {
                this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(languageSource);
            }, CancellationToken.None);
        }

        /// <summary>
        /// Falls back to the base name when no language service is registered or the lookup returns
        /// null.
        /// </summary>
        public override string Name => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ScTemplater_PluginName") ?? base.Name;

        public override string Description => this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ScTemplater_PluginDesc") ?? base.Description;

        protected override IEnumerable<KeyValuePair<System.Type, System.Type>> Services
        {
            get
            {
                // Maps IDataService to DotLiquidTemplateService, the only service this plugin
                // supplies.
                yield return new KeyValuePair<System.Type, System.Type>(typeof (IDataService), typeof (DotLiquidTemplateService));
            }
        }


        public override Task InitializeLanguagesAsync(System.Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Runs on the thread pool, and a token cancelled before the task starts prevents the
            // registration.
            return Task.Run(() =>
            {
                // Register default plugin self language provider
                languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }
    }

}
