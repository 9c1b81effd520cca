// using directives
#region usings
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Catel.Collections;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core;
using Torlenex.JTLWawi.Services;
using Torlenex.Licensing;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Core.Services;

#endregion

namespace Torlenex.Projects.NetStock
{
	using System.Collections.Generic;
	using Utils.PluginSystem;

	/// <summary>
	///   Class Statics.
	/// </summary>
	internal static class Statics
	{
        public const string JobNameExport = @"NetStockExportController";
        public const string JobNameImport = @"NetStockImportController";
        public const string AssemblyJobGroup = @"NetStock";
        public const string TriggerNameExport = @"NetStockExportTrigger_{0}";
        public const string TriggerNameImport = @"NetStockImportTrigger_{0}";
        public const string TenantKey = @"ExecutedTenant";
        public const string UserIdKey = @"CreatedUserId";

        /// <summary>
        /// Holds the same path as the default value of Settings.NetStockDirectory.
        /// </summary>
        public const string InitialDirectory = @"c:\netstock";
        public const string FindApplication = @"Connector.exe";
        public const string SendApplication = @"SendFiles.exe";
        public const string GetFilesApplication = @"GetFiles.exe";
        public const string ToNetStock = @"to_netstock";
        public const string TriggerFolder = @"trigger";
        public const string FromNetStock = @"from_netstock";
        public static readonly string[] BlockedProductionPlatforms =
        {
            "QuareZoPPS", "QuareZoPMS", "QuareZo PPS", "QuareZo PMS", "QuareZo PPM"
        };
        /// <summary>
        /// Includes the three executables named by FindApplication, SendApplication and
        /// GetFilesApplication, plus three more helper programs.
        /// </summary>
        public static readonly string[] AdditionalFiles =
        {
            "Connector.exe", "Extractor.exe", "GetFiles.exe", "GetLatestScripts.exe", "SendFiles.exe", "SendMessage.exe"
        };

        /// <summary>
        /// Format strings with a single {0} placeholder that must be filled with string.Format
        /// before use, like the trigger names and the group keys below.
        /// </summary>
        public const string SupplierNumberFormat = @"Sup_{0}";
        public const string WereStorageNumberFormat = @"Warehouse_{0}";
        internal const string AssemblyTitle = "NetStock Connector";
		#region Group keys

	    /// <summary>
        /// The group category key
        /// </summary>
        public const string GroupCategoryKey = @"Grp_Category_{0}";

        /// <summary>
        ///   The group commodity group key
        /// </summary>
        public const string GroupCommodityGroupKey = @"Grp_Commodity_{0}";

        /// <summary>
        ///   The group manufacture group key
        /// </summary>
        public const string GroupManufactureGroupKey = @"Grp_Manufacture_{0}";

        /// <summary>
        /// The group manufacture number group key
        /// </summary>
        public const string GroupManufactureNumberGroupKey = @"Grp_ManufactureNumber_{0}";

		#endregion

	    public class LicenseHolder : ILicenseToken
	    {
	        public string ProductId => Statics.ProductId;

	        public string PublicKey => LicensePublicKey;

	        public bool ValidateLicense(object xmlLicense)
	        {
	            return true;
	        }
	    }


        /// <summary>
        /// The product identifier
        /// </summary>
        public const string ProductId = @"11a5af8c-2aca-4996-8072-4605fa3092b5";

        /// <summary>
        /// The license public key
        /// </summary>
        public const string LicensePublicKey =
            @"MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCkscj2sYY9w2E02lDP7VWkEMkMpX2KjXdfvKL0Nb1GVgzD1Vuc30ZCrz1cEMrauc/3Lf0I+84ulcB070NP1T2B3LLKvQI4Ef51Puu/iyU0qHJ54NKWjkwXcNKWmY+Eqh606ZSde+GF/v9kzwanIi2RHaehWKlr8HvTH/ApNXpV1QIDAQAB";

	    /// <summary>
	    /// Moves the legacy attribute ids of the settings to entity field identifiers.
	    /// </summary>
	    internal static async Task MergeAttributesAsync(object @this)
	    {
	        // Reloads first, so the ids read below are the stored values and not values left in
	        // memory on the shared Settings.Default instance.
	        Settings.Default.Reload();
	        int superSessionAttributeId = Settings.Default.SupersessionsAttributeId;
	        int eolAttributeId = Settings.Default.EndOfLifeAttributeId;

	        // Zero stands for no legacy attribute id, so when both are zero there is nothing to
	        // move and no service is resolved.
	        if (superSessionAttributeId == 0 && eolAttributeId == 0)
	        {
	            return;
	        }

	        var entityAdditionalFieldService =
	            @this.GetDependencyResolver().Resolve<IEntityAdditionalFieldService>();
	        var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();
	        // Without a selected tenant the fields cannot be looked up; returning without saving
	        // leaves the ids as they are, so a later call tries again.
	        if (!loginManager.TenantSelected)
	        {
	            return;
	        }

	        var availableFieldsAsync = await entityAdditionalFieldService
	            .GetAvailableFieldsAsync(loginManager.LogtinTenant, EntityType.Product, CancellationToken.None, EntityAdditionalFieldType.All).ConfigureAwait(false);

	        // The id-not-zero test makes the lookup yield null when this setting is zero, even if
	        // some field's original identifier is 0. SingleOrDefault throws if two fields share
	        // the id. For example, id 12 matching a field whose Identifier is "F12" stores "F12"
	        // as the entity field and resets the id to 0.
	        var superSessionAttributeField =
	            availableFieldsAsync.SingleOrDefault(x => superSessionAttributeId != 0 && x.GetOriginalIdentifier<int>() == superSessionAttributeId);
	        // The id is cleared only when a field matched, so an id that matches nothing stays set
	        // and is tried again on the next call.
	        if (superSessionAttributeField != null)
	        {
                Settings.Default.SupersessionsEntityField = superSessionAttributeField.Identifier;
                Settings.Default.SupersessionsAttributeId = 0;
            }

	        var eolAttributeField =
	            availableFieldsAsync.SingleOrDefault(x => eolAttributeId != 0 && x.GetOriginalIdentifier<int>() == eolAttributeId);
	        if (eolAttributeField != null)
            {
                Settings.Default.EndOfLifeEntityField = eolAttributeField.Identifier;
                Settings.Default.EndOfLifeAttributeId = 0;
            }

            // Saves even when neither field matched; in that case the values written are the ones
            // just reloaded.
            Settings.Default.Save();
        }

        /// <summary>
        /// Initializes the core.
        /// </summary>
        internal static void InitCore()
        {
            // Order matters: core and product filter services are registered on
            // ServiceLocator.Default, then the plugin system is initialized, then the core modules
            // are initialized. Wait blocks the caller, and a failure comes out wrapped in an
            // AggregateException.
            CoreModule.UseQuareZoCore(ServiceLocator.Default);
            CoreModule.UseQuareZoProductFilterSystem(ServiceLocator.Default);

	        InitPluginSystem(DependencyResolverManager.Default.DefaultDependencyResolver);

            CoreModule
                .InitCoreModuls(ServiceLocator.Default, null)
                .Wait();
        }

	    private static void InitPluginSystem(IDependencyResolver defaultDefaultDependencyResolver)
	    {
	        defaultDefaultDependencyResolver.Resolve<Utils.Service.IMefModuleService>().Initialize(
	            "Plugins",
	            "Database",
	            "AddIns\\*",
	            "Plugins\\*");
	    }

	    /// <summary>
        ///   Initializes the application domain.
        /// </summary>
        public static void InitAppDomain()
        {
            // Repeated calls return here, so the three handlers are attached once; the flag is set
            // only after logging has been configured.
            if (_initAppDomain)
            {
                return;
            }

            var appDomain = AppDomain.CurrentDomain;
            // The runtime raises AssemblyResolve only after its normal probing fails, so
            // LoadFromSameFolder handles only assemblies not found by default.
            appDomain.AssemblyResolve += LoadFromSameFolder;
            appDomain.DomainUnload += CurrentDomainDomainUnload;
            appDomain.UnhandledException += CurrentDomainUnhandledException;

            InitLogging();

            _initAppDomain = true;
        }

        /// <summary>
        /// ExceptionObject need not be an Exception; the as cast then yields null, which the
        /// null-conditional calls allow for and which is passed on to the error report.
        /// </summary>
        private static async void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var exception = e.ExceptionObject as Exception;
            LogManager
                .GetLogger("Unkown")
                ?.FatalFormat("Nicht abgefangenener Fehler: {0}", exception, exception?.Message);

            var errorReporting = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<Utils.Service.ErrorReporting.IErrorReportingService>();
            if (errorReporting != null)
            {
                await errorReporting.ProcessErrorAsync(exception, new List<string>() { "NetStock Versand Connector" });
            }
        }


        private static void CurrentDomainDomainUnload(object sender, EventArgs e)
        {
        }

	    private static System.Reflection.Assembly LoadFromSameFolder(object sender, ResolveEventArgs args)
        {
            // Searches at most three folders: the executing assembly's folder, then its parent,
            // then the grandparent. At each level it first tries name.dll directly and otherwise
            // scans all subfolders for a file of exactly that name, case-sensitive, taking the
            // first hit. For "Foo, Version=1.0" in \a\b\c it tries \a\b\c, then \a\b, then \a,
            // each with subfolders. Above the root the directory becomes null and assemblyPath
            // null, for which File.Exists returns false.
            string folderPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            System.IO.DirectoryInfo directory = null;
            string assemblyPath;
	        var counter = 0;
            do
            {
                counter++;
				directory = directory != null ? directory?.Parent : new System.IO.DirectoryInfo(Path.GetDirectoryName(folderPath));
				var assemblyName = new System.Reflection.AssemblyName(args.Name).Name + ".dll";
				assemblyPath = directory != null ? Path.Combine(directory.FullName, assemblyName) : null;
                if (!File.Exists(assemblyPath) && directory != null)
                {
                    var fileInfos = directory.GetFiles("*.dll", SearchOption.AllDirectories).Where(x => x.Name == assemblyName).ToArray();
                    if (fileInfos.Any())
                    {
                        assemblyPath = fileInfos.First()?.FullName;
                    }
                }
            }
            while (counter < 3 && !File.Exists(assemblyPath));

		    // Returning null tells the runtime this handler could not supply the assembly, so the
		    // load fails as it would have without the handler.
		    if (!File.Exists(assemblyPath))
		    {
		        return null;
		    }

            var assembly = System.Reflection.Assembly.LoadFrom(assemblyPath);
            return assembly;
        }

        /// <summary>
        /// Initializes the logging.
        /// </summary>
        private static void InitLogging()
        {
            // TryResolve yields null when no configurator is registered, and then nothing is
            // configured; any exception is swallowed, so logging setup never stops InitAppDomain.
            try
			{
                DependencyResolverManager
                    .Default
                    .DefaultDependencyResolver
                    .TryResolve<Utils.Service.ILogConfiguratorService>()
					?.Configure("addin.NetStock");
			}
			catch (Exception)
			{
                //Just ignore logging errors.
            }
        }

	    public static void AddNetStockCoreServices(this IServiceLocator providerResolverService)
	    {
	        // Registers the provider's SalesFetcherConfiguration only when nothing is registered
	        // yet for ISalesFetcherConfiguration, so an earlier registration takes precedence.
	        providerResolverService.RegisterTypeIfNotYetRegistered
	            <ISalesFetcherConfiguration, Provider.SalesFetcherConfiguration>();
	    }

	    /// <summary>
	    /// The initial application domain
	    /// </summary>
	    private static bool _initAppDomain;
    }
}
