namespace Torlenex.Projects.ScMassPriceCalculationPlugin
{
    #region usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Catel.Services;
    using Torlenex.Core;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.Projects.ScMassPriceCalculationPlugin.Properties;
    using Torlenex.Projects.ScMassPriceCalculationPlugin.ViewModels;
    using Torlenex.Projects.SupplyConnect.Plugins;

    #endregion

    /// <summary>
    /// MEF discovers this class through this export, so the contract type must stay
    /// ISupplyConnectorPriceCalculationPlugin for the host to load it.
    /// </summary>
    [Export(typeof(ISupplyConnectorPriceCalculationPlugin))]
    public class MassPriceCalculationPlugin
        : SupplyConnectorPriceCalculationBasePlugin<MassPriceCalculationViewModel>
    {
        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="MassPriceCalculationPlugin" /> class.
        /// </summary>
        public MassPriceCalculationPlugin()
        {
            // Any exception thrown while starting language registration is swallowed, so
            // construction never fails on it; texts may then be missing.
            try
            {
                // The returned task is not awaited, so the Name and Description lookups can run
                // before the resource source is registered.
                this.InitializeLanguagesAsync(x => this.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(x), CancellationToken.None);
            }
            catch(Exception)
            {
            }
        }

        #endregion

        #region Overrides of BasePlugin

        /// <summary>
        ///     Gets the name.
        /// </summary>
        public override string Name => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("V3ScMassPriceCalculatorName");

        /// <summary>
        ///     Gets the description.
        /// </summary>
        public override string Description => this.GetDependencyResolver().Resolve<ILanguageService>().GetString("V3ScMassPriceCalculatorDescription");

        /// <summary>
        /// Each pair maps a service contract to the implementation type the base plugin registers.
        /// </summary>
        protected override IEnumerable<KeyValuePair<Type, Type>> Services
        {
            get
            {
                // IPostImportPriceCalculationService resolves to
                // PostImportPriceCalculationService.
                yield return new KeyValuePair<Type, Type>(typeof(IPostImportPriceCalculationService), typeof(PostImportPriceCalculationService));
            }
        }

        /// <summary>
        ///     Since the Languages are content loaded from resources this method initializes them.
        /// </summary>
        /// <param name="languageSourceRegister">Method to register within CORE</param>
        /// <param name="cancellationToken">A token to cancel it</param>
        /// <returns>The Task that is awaitable</returns>
        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // Registration runs on the thread pool; a token cancelled before start skips it
            // entirely.
            return Task.Run(
                () =>
                    {
                        languageSourceRegister(new LanguageResourceTypeSource<Resources>());
                    }, cancellationToken);
        }

        #endregion
    }
}
