/*
 * Exposes NamedVariationBuilderService as the IVariationBuildingService implementation of a
 * MEF-exported supply-connector processing plugin. It also loads the plugin's localized texts: the
 * constructor starts language registration, which adds the plugin's Resources as a language source
 * to the resolved ILanguageService.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Projects.SupplyConnect.Plugins;
using System.Windows.Documents;
using Torlenex.Core.Saver.Differ;
using Torlenex.Utils.Value;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Model;
using Torlenex.Utils.PluginSystem;
using System.ComponentModel.Composition;
using Torlenex.Projects.V3VcNamedVariationBuilder.Properties;
using Catel;

namespace Torlenex.Projects.V3VcNamedVariationBuilder
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class V3VcNamedVariationBuilderPlugin : SupplyConnectorProcessingBasePlugin<ViewModels.V3VcVariationBuildungSettingsViewModel>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(V3VcNamedVariationBuilderPlugin));

        public V3VcNamedVariationBuilderPlugin() : base()
        {
            try
            {
                // The returned task is not awaited, so the catch only sees exceptions raised while
                // starting it. Failures inside the task do not reach it.
                InitializeLanguagesAsync(x =>
                {
                    var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
                    languageService.RegisterLanguageSource(x);
                }, System.Threading.CancellationToken.None);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", ex, ex.Flatten());
            }
        }

        /// <summary>
        /// This is the single contract-to-implementation pair the plugin supplies, mapping
        /// variation building to the name-based builder.
        /// </summary>
        protected override IEnumerable<KeyValuePair<Type, Type>> Services { get { yield return new KeyValuePair<Type, Type>(typeof(IVariationBuildingService), typeof(NamedVariationBuilderService)); } }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Registration runs on a thread-pool task. If the token is already cancelled, the task
            // does not run and no language source is registered.
            return Task.Run(() => {
                languageSourceRegister(new LanguageResourceTypeSource<Resources>());

            }, cancellationToken);
        }
    }
}
