/*
 * Plugs an image check into the supply-connector host, which discovers it through its export and
 * registers ImageCheckService as its data service. On construction it starts registering its
 * resource strings with the resolved language service without awaiting that task. Name and
 * Description are looked up by key through that service.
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
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.V3ImageCheck
{
    /// <summary>
    /// The MEF export under the ISupplyConnectorProcessingPlugin contract is how the host finds
    /// this plugin; without it the class is never loaded.
    /// </summary>
    [Export(typeof(ISupplyConnectorProcessingPlugin))]
    public class V3ImageCheckPlugin : SupplyConnectorProcessingBasePlugin
    {

        #region Constructors

        public V3ImageCheckPlugin()
        {
            try
            {
                this.InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Sprach Initialisierung. Message: {0}", ex, ex.Flatten());
            }
        }

        #endregion Constructors

        #region Properties

        public override string Name
        {
            get
            {
                // Falls back to the base name when no language service is resolvable or the key
                // yields null.
                return this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ImageCheck_PluginName") ?? base.Name;
            }
        }

        public override string Description
        {
            get
            {
                return this.GetDependencyResolver().TryResolve<ILanguageService>()?.GetString("V3ImageCheck_PluginDesc") ?? base.Description;
            }
        }

        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        { 
            // Maps the IDataService contract to ImageCheckService, so product information fetched
            // through this plugin runs the image accessibility check.
            get { yield return new KeyValuePair<Type, Type>(typeof(IDataService), typeof(ImageCheckService)); }
        }

        #endregion Properties

        #region Methods

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>());
            }, cancellationToken);
        }
        #endregion Methods

        #region Fields
        private static readonly ILog logger = LogManager.GetLogger(typeof(V3ImageCheckPlugin));
        #endregion Fields
    }
}
