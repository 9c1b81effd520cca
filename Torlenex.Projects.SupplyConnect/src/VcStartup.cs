/*
 * Static bootstrap shared by the add-in and the desktop plugin, holding metadata constants and
 * setup routines. Intialize installs the Migrator as the Entity Framework database initializer.
 * InitAppDomain hooks assembly resolution, unload and unhandled-exception events and configures
 * logging. InitializeServiceRegistrations fills Catel's default ServiceLocator with services and
 * repositories, and InitUtils and InitCore register library modules and start the MEF plugin scan.
 * The three guarded routines check a static bool and set it only after their work succeeds, so a
 * call that throws leaves the flag unset and a later call retries.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Migrations;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Plugins.Impl;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using IPluginService = Torlenex.Projects.SupplyConnect.Services.IPluginService;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;

namespace Torlenex.Projects.SupplyConnect
{
	static class VcStartup
	{
		internal const string AssemblyTitle = "Supply-Connect Importer";
		internal const string AssemblyDescription = "Supply-Connect Import Module";
		internal const string AssemblyVersion = "1.2.0.0";
		internal const string AssemblyCompany = "Torlenex";
		internal static readonly Guid DefaultCalculatorIdentity = Guid.Parse(input: "3E42B33F-E6FB-4175-83A9-ED94CE3FFA1F");
		internal const string? LicenseIdentifier = null;

		/// <summary>
		/// Kennung: guid Aufruf, ...
		/// </summary>
		internal static readonly Guid AssemblyId = new Guid(g: "{DCC28600-239E-44B3-B4C9-D78BE69DA799}");

		internal static readonly Guid TextIdent = Guid.Parse(input: "C6A4A960-FF97-4352-95FD-1F8450A173BC");

		public const string SupplierCountsFeatureCode = "Suppliers";
		public const string MaxProductsFeatureCode = "MaxProducts";
		
		private static bool _isInit;
		public static void Intialize()
		{
			if (_isInit) return;
			// SetInitializer keys the initializer by the Migrator's context type;
			// VcPlugin.PostInitialize later triggers it for each tenant database.
			Database.SetInitializer(new Migrator());
			_isInit = true;
		}

		private static void InitLogging()
		{
			try
			{
				// TryResolve yields null when no log configurator is registered, and the
				// null-conditional call then skips configuration; any exception is swallowed so
				// logging setup never stops InitAppDomain.
				var logConfiguratorService = DependencyResolverExtensions.TryResolve<ILogConfiguratorService>(DependencyResolverManager.Default.DefaultDependencyResolver);
				logConfiguratorService?.Configure("addin.vc");
			}
			catch (Exception ex)
			{
				// ignored
			}
		}

		private static bool _initAppDomain;

		/// <summary>
		/// Registriert benötigte Methoden zum App Domain
		/// </summary>
		public static void InitAppDomain()
		{
			// The flag matters because the += subscriptions below would otherwise be added again
			// on every call, running each handler once per subscription.
			if (_initAppDomain) return;
			var domain = AppDomain.CurrentDomain;
			domain.AssemblyResolve += LoadFromSameFolder;
			domain.DomainUnload += CurrentDomainDomainUnload;
			domain.UnhandledException += CurrentDomainUnhandledException;

			InitLogging();

			_initAppDomain = true;
		}

		/// <summary>
		/// Init the Utils lib
		/// </summary>
		internal static void InitUtils()
		{
			var locator = ServiceLocator.Default;

			Torlenex.Utils.UtilsModule.UseUtils(locator);
			Torlenex.Utils.UtilsModule.UsePluginSystem(locator);
		}

		/// <summary>
		/// Init the Core lib
		/// </summary>
		internal static void InitCore()
		{
			var locator = ServiceLocator.Default;

			MvvmModule.UseMvvm(locator);
			CoreModule.UseQuareZoCore(locator);
			CoreModule.UseQuareZoProductFilterSystem(locator);

			// The MEF module scan runs after the core modules are registered and before
			// InitCoreModuls. That call is waited on synchronously, so it blocks, and any failure
			// surfaces wrapped in an AggregateException.
			InitPluginSystem(DependencyResolverManager.Default.DefaultDependencyResolver);
			CoreModule.InitCoreModuls(locator).Wait();
			JTLWawiDbCoreModule.UseJTLWawiDb(locator);
		}

		private static void InitPluginSystem(IDependencyResolver? dependencyResolver)
		{
			var mefModuleService = dependencyResolver.Resolve<IMefModuleService>();
			mefModuleService.Initialize("Plugins", "Database", "AddIns\\*", "Plugins\\*");
		}

		private static async void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject is typed as object, so the as-cast gives null when something other
			// than an Exception was thrown.
			var ex = e.ExceptionObject as Exception;
			LogManager.GetLogger("Unkown")?.FatalFormat("Nicht abgefangenener Fehler: {0}", ex, ex?.Message);
			var errorReportingService = DependencyResolverManager.Default.DefaultDependencyResolver.TryResolve<IErrorReportingService>();
			await errorReportingService.ProcessErrorAsync(ex!, new List<string>() { "Supply-Connect" });
		}

		private static void CurrentDomainDomainUnload(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Resolves a missing assembly by file name, starting at the directory of the executing
		/// assembly and walking up at most three levels. At each level it tries name.dll directly,
		/// then searches all subdirectories for a file of that name and takes the first hit. The
		/// climb also stops at a level that contains the service host executable. Example: for an
		/// add-in loaded from Host/AddIns/Vc, it checks Vc, then AddIns, then Host, and stops after
		/// that third level even without a match.
		/// </summary>
		private static Assembly? LoadFromSameFolder(object sender, ResolveEventArgs args)
		{
			string folderPath = Assembly.GetExecutingAssembly().Location;
			DirectoryInfo? parentDir = null;

			string assemblyPath;
			int counter = 0;
			do
			{
				counter++;

				parentDir = parentDir == null ? new DirectoryInfo(Path.GetDirectoryName(folderPath)!) : parentDir?.Parent;

				var assemblyName = new AssemblyName(args.Name).Name + ".dll";
				assemblyPath = Path.Combine(parentDir?.FullName!, assemblyName);

				if (!File.Exists(assemblyPath) && parentDir != null)
				{
					var findFiles = parentDir.GetFiles("*.dll", SearchOption.AllDirectories).Where(x => x.Name == assemblyName).ToArray();
					if (findFiles.Any())
						assemblyPath = findFiles.First().FullName;
				}

				if (counter >= 3 || (parentDir?.GetFiles("QuareZo Service Host.exe", SearchOption.TopDirectoryOnly))?.Any() == true)
				{
					break;
				}
			} while (!File.Exists(assemblyPath));

			// Returning null tells the runtime that this handler could not resolve the assembly.
			if (!File.Exists(assemblyPath)) return null;

			return Assembly.LoadFrom(assemblyPath);
		}
		
		private static bool _isInitServiceRegis;

		public static void InitializeServiceRegistrations()
		{
			if (_isInitServiceRegis) return;
			var locater = ServiceLocator.Default;
			// Transient registrations give a new instance on each resolve. IPluginService and
			// IScContextFactory use Catel's default registration type, Singleton, so every
			// resolver shares one instance.
			locater.RegisterType<ICalculationService, CalculationServiceImpl>(RegistrationType.Transient);
			locater.RegisterType<IPluginService, PluginService>();

			locater.RegisterType<IScContextFactory, VcDbContext.DbContextGenerator>();
			locater.RegisterType<ISupplierRepository, SupplierRepository>(RegistrationType.Transient);
			locater.RegisterType<IPriceCalculationRepository, PriceCalculationRepository>(RegistrationType.Transient);
			locater.RegisterType<IPriceBeatifierRepository, PriceBeatifierRepository>(RegistrationType.Transient);
			locater.RegisterType<IDeliveryStateRepository, DeliveryStateRepository>(RegistrationType.Transient);
			locater.RegisterType<ICategoryFilterRepository, CategoryFilterRepository>(RegistrationType.Transient);
			locater.RegisterType<IProductFilterRepository, ProductFilterRepository>(RegistrationType.Transient);
			locater.RegisterType<IPluginRepository, PluginRepository>(RegistrationType.Transient);
			locater.RegisterType<IPluginPropertiesRepository, PluginPropertiesRepository>(RegistrationType.Transient);
			locater.RegisterType<IAvailabilityRepository, AvailabilityRepository>(RegistrationType.Transient);

			locater.RegisterType<IMultiSupplierManagementService, MultiSupplierManagementService>(RegistrationType.Transient);
			
			_isInitServiceRegis = true;
		}
	}
}
