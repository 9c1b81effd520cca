/*
 * Makes the product resetter available to the supply connector through a MEF export and sets up
 * its language resources when it is created. Its Services property binds the pre-import and
 * post-import processing interfaces to their resetter implementations, and the view model type
 * handles the plugin configuration.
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
using Torlenex.Projects.ScUnkownProductResetter.ViewModels;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.ScUnkownProductResetter
{
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class VcUnkownProductResetterPlugin : SupplyConnectorProcessingBasePlugin<UnkownProductResetterViewModel>
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(VcUnkownProductResetterPlugin));

        public VcUnkownProductResetterPlugin()
        {
            try
            {
                // The returned task is not awaited, so the constructor returns before the resource
                // source is registered, and the catch only sees exceptions thrown while the task
                // is being started.
                this.InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None);
            }
            catch (Exception ex)
            {
                // The exception is passed separately, and the flattened message without a stack
                // trace fills the {0} placeholder.
                _logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", ex, ex.Flatten(includeStackTrace: false));
            }
        }

        public override string Name => "End of Life Produkt Resetter";

        public override string Description =>
            "Dieses Modul dient dazu, End of Life Produte, welche nicht mehr Übermittelt werden auf einen 0er Bestand zu setzen.";

        protected override IEnumerable<KeyValuePair<Type,Type>> Services
        {
            get
            {
                // The pre-import service resets stale products before the import.
                yield return
                    new KeyValuePair<Type, Type>(typeof(IPreImportSupplierProductProcessingService),
                        typeof(UnkownProductResetterPreService));
                yield return
                    new KeyValuePair<Type, Type>(typeof(IPostImportSupplierProductProcessingService),
                        typeof(UnkownProductResetterPostService));
            }
        }

        /// <summary>
        /// Runs the registration on a thread-pool task, which the cancellation token can stop
        /// before it begins.
        /// </summary>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, System.Threading.CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }
    }
}
