/*
 * Registers the core services in a Catel service locator and initialises the core plugins. The
 * core setup method runs Init once through InitializeSingle. Init calls the utility and MVVM
 * setups, registers the service types, then resolves a few services to finish configuring them.
 * InitCoreModuls resolves the plugin initializer and either hands load errors back through the
 * caller's dictionary or logs them. A separate method registers the tagged product filters.
 */
namespace Torlenex.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;

    using Catel;
    using Catel.IoC;
    using Catel.Services;

    using Common.Logging;

    using Torlenex.Core.EntityAnalyzer;
    using Torlenex.Core.Expressions;
    using Torlenex.Core.MarkupConverter;
    using Torlenex.Core.Plugin;
    using Torlenex.Core.Saver.Differ;
    using Torlenex.Core.Services;
    using Torlenex.Core.Services.Implementation;
    using Torlenex.Core.Services.NumberCircle;
    using Torlenex.Core.Store;
    using Torlenex.Core.Store.Filter;
    using Torlenex.Core.Store.Impl;
    using Torlenex.Core.Store.Model.Impl;
    using Torlenex.Mvvm;
    using Torlenex.Utils;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.Utils.Service;

    /// <summary>
    ///     The uvm core module.
    /// </summary>
    ///
    public static class CoreModule
    {
        #region Properties

        /// <summary>
        /// Fetches the logger from LogManager on every access instead of keeping it in a field.
        /// </summary>
        private static ILog Logger { get { return LogManager.GetLogger(typeof(CoreModule)); } }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Initialisiert das assemply
        /// </summary>
        /// <param name="serviceLocator">
        /// </param>
        public static void UseQuareZoCore(this IServiceLocator serviceLocator)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceLocator));
            }

            // InitializeSingle wraps the one-time core setup. Init exceptions are caught in
            // InitQuareZoCore and written only to Trace, so a failed setup does not stop the
            // caller.
            serviceLocator.InitializeSingle(InitQuareZoCore);
        }


        public static async Task InitCoreModuls(this IServiceLocator serviceLocator, 
            IDictionary<ICorePlugin, IList<string>> errorDict = null, 
            IApplicationContext applicationContext = null)
        {
           
            // The initializer service is registered here as well, so this method works even if
            // UseQuareZoCore has not run.
            serviceLocator.RegisterTypeIfNotYetRegistered<ICorePluginInitializerService, CorePluginIntializerService>();
            
            // ReSharper disable once PossibleNullReferenceException
            var corePluginInitializerService = serviceLocator.GetDependencyResolver().Resolve<ICorePluginInitializerService>();

            // With no dictionary from the caller, a local one collects the errors so they can be
            // logged below. If the caller passes a dictionary, the errors go there and nothing is
            // logged.
            var errors = errorDict ?? new Dictionary<ICorePlugin, IList<string>>();
            // The progress callback ignores its first argument and traces the second as the plugin
            // init message. applicationContext is passed on unchanged, even when it is null.
            await corePluginInitializerService.Initialize(serviceLocator, (x, y) => Logger.TraceFormat("Plugin Init: {0}", y), errors, applicationContext);
            // Example: if two plugins fail and errorDict is null, two warnings are logged, each
            // with the plugin's name, identity and version and its messages joined by CRLF.
            if (errors.Any() && errorDict == null)
            {
                foreach (var error in errors)
                {
                    Logger.WarnFormat(
                        "Fehler beim Laden eines Moduls, Modul: {0} Id: {1}, Version {2}, Fehlermeldung:\r\n {3}",
                        error.Key.Name,
                        error.Key.Identity,
                        error.Key.Version,
                        string.Join("\r\n", error.Value));
                }
            }
        }


        #endregion

        #region Methods

        internal static void InitQuareZoCore(IServiceLocator serviceLocator)
        {
            try
            {
                // An exception from Init is only written to Trace, even if it comes partway
                // through the registrations, so services registered before the failure stay
                // registered.
                Init(serviceLocator);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }


        private static void Init(IServiceLocator serviceLocator)
        {
            // Turning off AssertUiEnabled on the default listener stops a failed assertion from
            // opening a message box that would block until dismissed.
            if (Trace.Listeners.OfType<DefaultTraceListener>().Any())
            {
                Trace.Listeners.OfType<DefaultTraceListener>().First().AssertUiEnabled = false;
            }

            serviceLocator.UseUtils();
            serviceLocator.UseMvvm();

            // RegisterTypeIfNotYetRegistered keeps any earlier registration, so a host can supply
            // its own implementation before this runs. Without a registration type, Catel
            // registers a singleton.
            serviceLocator.RegisterTypeIfNotYetRegistered<IProgressSignalerService, ProgressSignalerService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<ISeoGenerationService, SeoGenerationService>();
            // Transient, so each resolve creates a new instance instead of sharing one.
            serviceLocator.RegisterTypeIfNotYetRegistered<IVariationService, VariationService>(RegistrationType.Transient);

            serviceLocator.RegisterTypeIfNotYetRegistered<ITimeInterpreterService, TimeInterpreterServiceImpl>(RegistrationType.Transient);

            serviceLocator.RegisterTypeIfNotYetRegistered<IExpressionService, ExpressionService>();

            serviceLocator.RegisterTypeIfNotYetRegistered<IMapperService, ExpressionMapperService>(RegistrationType.Transient);
            // These RegisterType calls pass true to register even when the interface is already
            // registered, so they replace earlier registrations instead of yielding to them.
            serviceLocator.RegisterType<IImageService, ImageService>(RegistrationType.Singleton, true);

            serviceLocator.RegisterTypeIfNotYetRegistered<IPriceGeneratorService, PriceGeneratorServiceDefault>();
            serviceLocator.RegisterType<IObfuscateService, ObfuscateService>(RegistrationType.Singleton, true);

            serviceLocator.RegisterTypeIfNotYetRegistered<IEntityAnalyzer, EntityAnalyzer.EntityAnalyzer>();

            serviceLocator.RegisterType<IPluginSorterService, PluginSorterServiceImpl>(RegistrationType.Transient, true);
            serviceLocator.RegisterTypeIfNotYetRegistered<ICorePluginInitializerService, CorePluginIntializerService>();

            serviceLocator.RegisterTypeIfNotYetRegistered<IStorageManagerService, StorageManagerService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<IOpenHelpService, OpenHelpService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<IStartUpInfoProvider, StartUpInfoProvider>();

            serviceLocator.RegisterTypeIfNotYetRegistered<INumberCircleGenerationService, NumberCircleGenerationService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<IEntityAdditionalFieldService, EntityAdditionalFieldService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<IBarcodeScannerService, SimpleBarcodeScannerService>();

            serviceLocator.RegisterType<IMarkupConverterService, RtfPipeMarkupConverterService>(RegistrationType.Transient, true);
            // The same class backs both converter interfaces, each transient, so resolving either
            // one creates a separate instance.
            serviceLocator.RegisterType<IMarkupConverterSTAService, RtfPipeMarkupConverterService>(RegistrationType.Transient, true);
            
            // RegisterTypeAndInstantiate also creates the instance, which is needed to register
            // TestMessageOperation on it right away.
            var operationEndpointService = serviceLocator.RegisterTypeAndInstantiate<IOperationEndpointService, OperationEndpointService>();
            operationEndpointService.RegisterOperation<TestMessageOperation>();

            // Resolves from the global default resolver, not from the resolver belonging to
            // serviceLocator.
            var dependencyResolver = DependencyResolverManager.Default.DefaultDependencyResolver;

            // Failures while adding the special JSON converter are swallowed, so the rest of the
            // setup still runs when the serializer services are missing.
            try
            {
                dependencyResolver.Resolve<ISerializerService>()
                    .GetDependencyResolver()
                    .Resolve<ISerializerJsonConverterService>()
                    .AddSpecialConverter();
            }
            catch (Exception)
            {
            }

            // Must come after the number circle service is registered above. Resolving it here
            // also creates the singleton, so the GUID generator is added before other code uses
            // the service.
            dependencyResolver.Resolve<INumberCircleGenerationService>()
                .RegisterGenerator<GuidNumberCircleGenerator>();

            var languageService = serviceLocator.GetDependencyResolver().Resolve<ILanguageService>();
            // Adds the core assembly's Resources class as a language source, so its strings can be
            // looked up through ILanguageService.
            ILanguageSource languageSource = new LanguageResourceTypeSource<Core.Properties.Resources>(); 
            languageService.RegisterLanguageSource(languageSource);
        }

        /// <summary>
        /// Registiert die typen des Produktfiltersystems
        /// </summary>
        /// <param name="serviceLocator">
        /// The service Locator.
        /// </param>
        public static void UseQuareZoProductFilterSystem(this IServiceLocator serviceLocator)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceLocator));
            }

            // Each filter is a singleton registered for IProductFilter with its ProductFilterType
            // as the tag, so resolving with a tag picks the matching implementation. The final
            // true lets each one replace an earlier registration.
            serviceLocator.InitializeSingle(
                x =>
                    {
                        x.RegisterTypeWithTag<IProductFilter, BoolProductFilter>(ProductFilterType.Bool, RegistrationType.Singleton, true);
                        x.RegisterTypeWithTag<IProductFilter, ArrayProductFilter>(ProductFilterType.Enumarable, RegistrationType.Singleton, true);
                        x.RegisterTypeWithTag<IProductFilter, NumericProductFilter>(ProductFilterType.Numeric, RegistrationType.Singleton, true);
                        x.RegisterTypeWithTag<IProductFilter, StringProductFilter>(ProductFilterType.String, RegistrationType.Singleton, true);
                    });
        }

        #endregion
    }
}
