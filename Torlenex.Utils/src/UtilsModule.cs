/*
 * Registers this library's service implementations with a Catel IServiceLocator, through extension
 * methods that each check the locator for null and then make their registrations inside a callback
 * passed to InitializeSingle. RegisterType replaces any earlier mapping for an interface, while
 * RegisterTypeIfNotYetRegistered keeps a mapping a host made before the call, so only the latter
 * can be overridden by registering first. Registrations without an explicit RegistrationType use
 * Catel's default, which is singleton. UseGuidNumberGenerator calls UseUtils itself, while
 * UsePluginSystem does not.
 */
using Catel.IoC;
using Catel.Services;
using Catel.Services.Models;
using System;
using Torlenex.Utils.Assets;
using Torlenex.Utils.Beautifier;
using Torlenex.Utils.Caching;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Service.Firewall;
using Torlenex.Utils.Service.Hashers;
using Torlenex.Utils.Service.Implementation;
using Torlenex.Utils.Service.Messages;
using Torlenex.Utils.VersionedSql;

namespace Torlenex.Utils
{
	public static class UtilsModule
	{
		public static void UseUtils(this IServiceLocator serviceLocator)
		{
			if (serviceLocator == null)
			{
				throw new ArgumentNullException("serviceLocator");
			}

			serviceLocator.InitializeSingle(x =>
			{
				// Resolves ILanguageService at this point, so it must already be resolvable; the
				// new source adds lookups in the Resources file under Torlenex.Utils.Properties in
				// the Torlenex.Utils assembly.
				x.GetDependencyResolver().Resolve<ILanguageService>().RegisterLanguageSource(new LanguageResourceSource("Torlenex.Utils", "Torlenex.Utils.Properties", "Resources"));

				// Plain RegisterType overwrites any existing IEnvironment and IFileSystemService
				// mapping, so a host replacement for these must be registered after UseUtils runs.
				x.RegisterType<Torlenex.Utils.Service.IEnvironment, Service.Implementation.Environment>();
				x.RegisterType<IFileSystemService, Service.Implementation.DotNetFileSystemService>();
				x.RegisterTypeIfNotYetRegistered<IPathService, PathService>();
				x.RegisterTypeIfNotYetRegistered<IMefModuleService, MefModuleService>();
				x.RegisterTypeIfNotYetRegistered<IProcessController, Torlenex.Utils.Service.ProcessController>();
				// Transient: every resolve yields a new progress-tracking instance rather than a
				// shared one.
				x.RegisterTypeIfNotYetRegistered<IProgressTrackingService, ProgressTrackingService>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<IThreadPoolService, ThreadPoolService>(registrationType: RegistrationType.Transient);
				// These two resolvers, like ISerializerService below, are forced with RegisterType
				// and so replace earlier registrations.
				x.RegisterType<ITaggedServiceResolver, TaggedServiceResolverImpl>();
				x.RegisterType<IScopedTaggedServiceResolver, ScopedTaggedServiceResolverImpl>();
				x.RegisterTypeIfNotYetRegistered<IObfuscateService, ObfuscateServiceImpl>();
				x.RegisterTypeIfNotYetRegistered<IErrorReportingConfiguration, ErrorReportingConfiguration>();
				x.RegisterTypeIfNotYetRegistered<IProxyResolverService, NullProxyResolverService>();
				x.RegisterType<ISerializerService, Json.JsonSerializerService>();
				x.RegisterTypeIfNotYetRegistered<IDataStoreService, FileDataStoreService>();
				x.RegisterTypeIfNotYetRegistered<IApplicationSettingsWrapperService, ApplicationSettingsWrapperService>();
				x.RegisterTypeIfNotYetRegistered<IMailMessageService, MailMessageServiceImpl>();
				x.RegisterTypeIfNotYetRegistered<ICachingService, CachingServiceImpl>();
				x.RegisterTypeIfNotYetRegistered<IProgressTrackerService, SimpleProgressTrackerService>();
				x.RegisterTypeIfNotYetRegistered<IFileHasher, Sha256FileHasher>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<IFirewallStorageService, ConfigurationFirewallStorageService>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<IFirewallService, FirewallService>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<ITokenizerService, SimpleTokenizerService>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<IProviderResolverService, ProviderResolverService>();
				// The instance is built now, with constructor arguments filled from the container,
				// so only registrations made before this line can satisfy its dependencies.
				var instance = x.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<CommonLogConfiguratorService>();
				// RegisterInstance replaces any previous ILogConfiguratorService and makes every
				// resolve return this one object.
				x.RegisterInstance<ILogConfiguratorService>(instance);

				x.RegisterTypeIfNotYetRegistered<IPriceBeautifierService, PriceBeautifierService>();
				x.RegisterTypeIfNotYetRegistered<PrecisionMath.IPrecisionCalcService, PrecisionMath.PrecisionCalcService>();

				x.RegisterTypeIfNotYetRegistered<IVersionableSqlScriptService, VersionableSqlScriptService>();

				x.RegisterTypeIfNotYetRegistered<IAssetManagementService, AssetManagementService>();
			});
		}

		public static void UsePluginSystem(this IServiceLocator serviceLocator)
		{
			if(serviceLocator == null)
			{
				throw new ArgumentNullException("serviceLocator");
			}

			serviceLocator.InitializeSingle(x =>
			{
				x.RegisterTypeIfNotYetRegistered<PluginSystem.IPluginCache, PluginSystem.Impl.ProgrammDataFilePluginCache>();
				x.RegisterTypeIfNotYetRegistered<PluginSystem.IPluginInitialisationRegister, PluginSystem.PluginInitialisationRegisterImpl>();
				// The sorter is transient, while the other plugin services use the default
				// lifetime.
				x.RegisterTypeIfNotYetRegistered<PluginSystem.IPluginMetaDataSorterService, PluginSystem.Impl.NullPluginMetaDataSorterService>(registrationType: RegistrationType.Transient);
				x.RegisterTypeIfNotYetRegistered<PluginSystem.IPluginResolver, PluginSystem.Impl.PluginResolver>();
				x.RegisterTypeIfNotYetRegistered<PluginSystem.IPluginLoader, PluginSystem.Impl.PluginLoader>();
			});
		}
		/// <summary>
		/// Registers the GUID generator under a tag, "guid" unless given, after making sure the
		/// base utilities are registered.
		/// </summary>
		public static void UseGuidNumberGenerator(this IServiceLocator serviceLocator, string tag = "guid")
		{
			if(serviceLocator == null)
			{
				throw new ArgumentNullException("serviceLocator");
			}

			serviceLocator.UseUtils();

			serviceLocator.InitializeSingle(x =>
			{
				// Tagged and transient, so a resolve with the same tag gets a fresh generator each
				// time, and untagged resolution of INumberIdentifierGenerator is not affected by
				// this mapping.
				x.RegisterType(typeof(INumberIdentifierGenerator), typeof(GuidNumberIdentifierGenerator), tag, registrationType: RegistrationType.Transient);
			});
		}

	}
}
