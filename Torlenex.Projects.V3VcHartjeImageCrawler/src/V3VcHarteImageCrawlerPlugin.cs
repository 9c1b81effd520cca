/*
 * Registers the Hartje image crawler with the supply-connect host through a MEF export. The
 * constructor starts loading the language resources. Name and Description are read from them when
 * a language service resolves. Services maps the image crawler contract to
 * HartjeImageCrawlerServiceV2, and SupplySources names the one supply source the plug-in serves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.V3VcHartjeImageCrawler.Properties;
using Torlenex.Projects.V3VcHartjeImageCrawler.ViewModels;

namespace Torlenex.Projects.V3VcHartjeImageCrawler
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class V3VcHarteImageCrawlerPlugin : SupplyConnectorProcessingBasePlugin<HartjeSettingsViewModel>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(V3VcHarteImageCrawlerPlugin));

        public V3VcHarteImageCrawlerPlugin()
        {
            // The language task is not awaited, so this catch only sees exceptions raised before
            // Task.Run returns; such errors are logged and construction continues.
            try
            {
                InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>()
                    .RegisterLanguageSource(x), CancellationToken.None);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", ex, ex.Flatten());
            }
        }

        /// <summary>
        /// Falls back to the base name when no ILanguageService resolves or the lookup returns
        /// null; Description follows the same rule.
        /// </summary>
        public override string Name =>
            this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3VcHartjeImageCrawler_HartjeImportPluginName") ?? base.Name;

        public override string Description =>
            this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3VcHartjeImageCrawler_HartjeImportPluginDesc") ?? base.Description;

        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                yield return new KeyValuePair<Type, Type>(typeof(IImageCrawlerService), typeof(HartjeImageCrawlerServiceV2));
            }
        }

        public override IEnumerable<Guid> SupplySources
        {
            get { yield return Guid.Parse("{7DA76779-B7BB-4643-B76B-C51524C01D1B}"); }
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Resources>());
            }, cancellationToken);
        }
    }
}
