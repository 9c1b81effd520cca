/*
 * Exports a processing plugin through MEF. It registers GroupInfoVariationBuilderService as the
 * implementation of IVariationBuildingService and registers its language resources when it is
 * constructed.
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
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.ViewModels;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class V3VcProductGroupingVariationBuilderPlugin : SupplyConnectorProcessingBasePlugin<V3ScGroupVariationBuildungSettingsViewModel>
    {
        public V3VcProductGroupingVariationBuilderPlugin()
        {
            try
            {
                // The returned task is not awaited, so this catch only sees exceptions raised
                // before InitializeLanguagesAsync returns. Failures inside the task stay on the
                // task.
                InitializeLanguagesAsync((x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x)), CancellationToken.None);
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", e, e.Flatten(string.Empty));
            }
        }

         protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                // This is the only service mapping the plugin contributes: the variation building
                // interface to the group-based builder.
                yield return new KeyValuePair<Type, Type>(typeof(IVariationBuildingService), typeof(GroupInfoVariationBuilderService));
            }
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
           return Task.Run(() =>
            {
                // Registration runs on the thread pool. If the token is already cancelled before
                // the task starts, the source is not registered.
                languageSourceRegister.Invoke(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(V3VcProductGroupingVariationBuilderPlugin));
    }
}
