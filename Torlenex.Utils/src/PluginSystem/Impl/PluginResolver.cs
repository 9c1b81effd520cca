/*
 * Discovers plugin metadata by loading a plugin file inside a separate AppDomain, enumerating its
 * MEF exports there, and passing each plugin's description back as a serialized byte array, which
 * is then deserialized and stored in the plugin cache. The child domain and its proxy form one
 * shared context. AcquireResolverScopeAsync creates that context on demand and counts its users in
 * _openContexts, and releasing the last user unloads the domain. ResolvePluginsInternalAsync reads
 * from the cache first unless forced. RefreshAsync re-resolves every cached file under a single
 * scope. Entries flagged IsNoCatalog stay in the cache but are filtered out of every returned
 * list.
 */
using Catel;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.Reflection;
using Catel.Runtime.Serialization;
using Catel.Services;
using Catel.Threading;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Utils.PluginSystem.Impl
{
	internal class PluginResolver : PluginResolverBase
	{
		private readonly IFileHasher _fileHasher;

		/// <summary>
		/// Number of live tokens handed out by AcquireResolverScopeAsync; the child domain stays
		/// loaded while this is above zero.
		/// </summary>
		private int _openContexts;

		/// <summary>
		/// Current domain/proxy pair shared by all open scopes; null once the last scope is
		/// released.
		/// </summary>
		private PluginResolverTuple _proxyContext;

		private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

		private static ILog Logger
		{
			get
			{
				return LogManager.GetLogger(typeof(PluginResolver));
			}
		}

		public PluginResolver(IPluginCache pluginCache, IFileHasher fileHasher)
			: base(pluginCache)
		{
			_fileHasher = fileHasher;
		}

		public override async Task<IDisposable> AcquirePluginMetadataScopeAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await AcquireResolverScopeAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		/// <summary>
		/// The child domain copies the parent's evidence and setup information, so it uses the same
		/// base directory and configuration, and gets an unrestricted grant set with no fully
		/// trusted strong names.
		/// </summary>
		protected virtual async Task<AppDomain> BuildChildDomainAsync(AppDomain parentDomain, CancellationToken cancellationToken)
		{
			Argument.IsNotNull(() => parentDomain);

			var evidence = new Evidence(parentDomain.Evidence);
			var setup = parentDomain.SetupInformation;
			var grantSet = new PermissionSet(PermissionState.Unrestricted);

			return await Task.Run(() => AppDomain.CreateDomain("DiscoveryRegion", evidence, setup, grantSet, new StrongName[0]), cancellationToken);
		}

		private async Task<IDisposableToken<PluginResolverTuple>> AcquireResolverScopeAsync(CancellationToken cancellationToken)
		{
			// A new domain is built only when nothing is open; a nested call, such as a resolve
			// inside RefreshAsync's scope, reuses the existing context.
			if (_openContexts == 0 || _proxyContext == null)
			{
				AppDomain pluginDomain;
				try
				{
					pluginDomain = await BuildChildDomainAsync(AppDomain.CurrentDomain, cancellationToken).ConfigureAwait(continueOnCapturedContext: true);
					cancellationToken.ThrowIfCancellationRequested();
				}
				catch (Exception ex)
				{
					Logger.ErrorFormat("Fehler bei der Initialisierung der AppDomain. Message: {0}", ex, new object[1] { ex.Flatten() });
					throw;
				}

				// Collects disk paths of the parent's loaded assemblies, skipping dynamic and
				// emitted ones and any without a location, because only file-backed assemblies can
				// be loaded again in the child domain.
				var loadedAssemblies = new List<string>();
				var value = from assembly in Catel.Reflection.AssemblyHelper.GetLoadedAssemblies(AppDomain.CurrentDomain).Cast<Assembly>()
					where !assembly.IsDynamic
					where !(assembly is AssemblyBuilder) && assembly.GetType().FullName != "System.Reflection.Emit.InternalAssemblyBuilder" && !string.IsNullOrEmpty(assembly.Location)
					select assembly.Location;
				loadedAssemblies.AddRange(value);

				var proxyType = typeof(PluginProxy);
				// CreateInstanceFrom loads the proxy's assembly into the child domain. Because
				// PluginProxy derives from MarshalByRefObject, Unwrap yields a transparent proxy
				// whose calls execute in that domain.
				var proxy = await Task.Run(() => (PluginProxy) pluginDomain.CreateInstanceFrom(proxyType.Assembly.Location, proxyType.FullName).Unwrap(), cancellationToken).ConfigureAwait(true);

				// Preloads the parent's assemblies so plugin dependencies bind to the same files.
				proxy.LoadAssemblies(loadedAssemblies);

				cancellationToken.ThrowIfCancellationRequested();

				_proxyContext = new PluginResolverTuple(
					this,
					proxy,
					pluginDomain);
			}

			// The first callback counts the token in; the second runs when the token is disposed
			// and counts it out.
			var result = new DisposableToken<PluginResolverTuple>(_proxyContext,
				token => Interlocked.Increment(ref token.Instance.Resolver._openContexts),
				token =>
				{
					Interlocked.Decrement(ref token.Instance.Resolver._openContexts);

					using (_synchronizationContext.AcquireScope())
					{
						// Example: RefreshAsync holds the count at 1 and a nested resolve raises
						// it to 2. Disposing the nested token drops it to 1 and keeps the domain.
						// Disposing the outer token drops it to 0, which unloads the domain and
						// clears the context so the next acquire builds a fresh one.
						if (token.Instance.Resolver._openContexts == 0)
						{
							if (token.Instance.AppDomain != null)
								AppDomain.Unload(token.Instance.AppDomain);
							token.Instance.Resolver._proxyContext = null;
						}
					}
				});

			return result;
		}

		public override async Task<IReadOnlyCollection<IPluginMetaData>> GetKnownPluginsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return (await PluginCache.FetchPluginDataAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false)).Where(x => !x.IsNoCatalog).ToList();
		}

		public override async Task<IReadOnlyCollection<IPluginMetaData>> ResolvePluginsAsync(string info, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ResolvePluginsInternalAsync(info, force: false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		private async Task<IReadOnlyCollection<IPluginMetaData>> ResolvePluginsInternalAsync(string infoData, bool force, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Refresh makes Exists reflect the file's current state on disk.
			FileInfo info = new FileInfo(infoData);
			info.Refresh();

			// The cache is consulted before the existence check, so without force a cached file is
			// answered from the cache even if it has since been deleted.
			if (await PluginCache.IsFileInCacheAsync(info, cancellationToken) && !force)
			{
				return (from x in await PluginCache.FetchPluginDataAsync(info, cancellationToken).ConfigureAwait(continueOnCapturedContext: false)
					where !x.IsNoCatalog
					select x).ToList();
			}

			// A missing, uncached file returns an empty list without creating a domain.
			if (!info.Exists)
			{
				return new IPluginMetaData[0];
			}

			using (var proxyContext = await AcquireResolverScopeAsync(cancellationToken))
			{
				IList<IPluginMetaData> plugins = new List<IPluginMetaData>();

				// Each byte array is one serialized PluginMetaData produced by
				// PluginProxy.GetPluginMetadata in the child domain.
				foreach (var pluginMetadataSerialized in proxyContext.Instance.Proxy.GetPluginMetadata(info.FullName))
				{
					cancellationToken.ThrowIfCancellationRequested();

					using (var stream = new MemoryStream(pluginMetadataSerialized))
					{
						PluginMetaData plugin;
						try
						{
							plugin = PluginMetaData.Load(stream, SerializationMode.Binary, new SerializationConfiguration());
						}
						catch (Exception exception)
						{
							// If deserialization fails, a placeholder flagged IsNoCatalog records
							// the exception, so the file is still cached but left out of the
							// result.
							plugin = new PluginMetaData
							{
								PluginFile = infoData,
								Name = info.Name,
								FileHash = (await _fileHasher.GetFileHashAsync(infoData, cancellationToken)),
								IsNoCatalog = true
							};

							plugin.Exceptions.Add(exception);
						}

						if(plugin!=null)
						{
							// The hash is computed here for every entry, including placeholders,
							// and replaces any hash already set.
							plugin.FileHash = await _fileHasher.GetFileHashAsync(info, cancellationToken);
							plugins.Add(plugin);

							await PluginCache.StorePluginInformationAsync(plugin, cancellationToken);
						}						
					}
				}

				return new ReadOnlyCollection<IPluginMetaData>(plugins.Where(x => !x.IsNoCatalog).ToList());
			}
		}

		public override async Task RefreshAsync(bool forceUpdate = false, CancellationToken cancellationToken = default(CancellationToken))
		{
			// File paths are compared case-insensitively when matching cache entries for removal.
			var stringEqualityComparer = StringComparer.InvariantCultureIgnoreCase;

			// A single scope is held across the loop, so every forced resolve reuses one child
			// domain instead of building and unloading a domain per file.
			using (await AcquireResolverScopeAsync(cancellationToken))
			{
				var plugins = await GetKnownPluginsAsync(cancellationToken);

				// Grouping by file means a file that exports several plugins is resolved only
				// once.
				foreach (var pluginData in (from x in plugins
						group x by x.PluginFile
						into x
						select x.First()).ToList())
				{
					// A forced resolve rereads the file. If it yields no catalogued plugin, for
					// example because the file is gone, all cached entries for that path are
					// removed.
					if (!(await ResolvePluginsInternalAsync(pluginData.PluginFile, force: true, cancellationToken)).Any())
					{
						foreach (var item in from x in plugins
							where stringEqualityComparer.Equals(x.PluginFile, pluginData.PluginFile)
							select x)
						{
							await PluginCache.RemovePluginInformationAsync(item, cancellationToken);
						}
					}
				}
			}
		}

		private class PluginResolverTuple
		{
			public AppDomain AppDomain { get; }

			public PluginResolver Resolver { get; }

			public PluginProxy Proxy { get; }

			public PluginResolverTuple(PluginResolver resolver, PluginProxy proxy, AppDomain appDomain)
			{
				Resolver = resolver;
				Proxy = proxy;
				AppDomain = appDomain;
			}
		}

		/// <summary>
		/// Runs inside the child domain and returns only byte arrays, so no plugin type has to be
		/// loaded in the calling domain to read the results.
		/// </summary>
		private class PluginProxy : MarshalByRefObject
		{
			/// <summary>
			/// There are three outcomes. A null catalog or an AggregateException each yields a
			/// single IsNoCatalog entry, the latter carrying the inner exceptions. Otherwise there
			/// is one entry per export whose value implements IBasePlugin. Any other exception
			/// propagates to the caller.
			/// </summary>
			public IEnumerable<byte[]> GetPluginMetadata(string fileName)
			{
				IList<byte[]> result = new List<byte[]>();

				AggregateException aggregateException = null;

				var file = new FileInfo(fileName);

				AssemblyCatalog catalog = null;
				try
				{
					catalog = MefAssemblyHelper.CreateSafeCatalog(fileName);

					if (catalog is null)
					{
						var pluginMetaData = new PluginMetaData
						{
							PluginFile = file.FullName,
							Name = file.Name,
							IsNoCatalog = true
						};

						result.Add(pluginMetaData.ToByteArray(new SerializationConfiguration()));
						return result;
					}
				}
				catch (AggregateException exception)
				{
					aggregateException = exception;
				}

				if(aggregateException!=null)
				{
					var pluginMetaData = new PluginMetaData
					{
						PluginFile = file.FullName,
						Name = file.Name,
						IsNoCatalog = true
					};

					pluginMetaData.Exceptions.AddRange(aggregateException.InnerExceptions);

					result.Add(pluginMetaData.ToByteArray(new SerializationConfiguration()));
					return result;
				}


				using (catalog)
				{
					var langaugeService = this.GetDependencyResolver().Resolve<ILanguageService>();

					using (var container = new CompositionContainer(catalog))
					{
						// The import definition accepts every export with ZeroOrMore cardinality,
						// so all parts are enumerated; values that are not IBasePlugin are
						// skipped.
						foreach (var plugin in container.GetExports(new ImportDefinition(x => true, null, ImportCardinality.ZeroOrMore, false, false)))
						{
							var composedPlugin = plugin.Definition as ICompositionElement;
							var actualPlugin = plugin.Value as IBasePlugin;

							if (actualPlugin != null)
							{
								// The language initialization is awaited synchronously because
								// this method returns synchronously across the domain boundary.
								actualPlugin.InitializeLanguagesAsync(x => langaugeService.RegisterLanguageSource(x)).GetAwaiter().GetResult();

								var pluginMetaData = new PluginMetaData
								{
									ContractName = plugin.Definition.ContractName,
									PluginClassName = composedPlugin?.Origin?.DisplayName ?? actualPlugin.GetType().FullName,
									PluginFile = file.FullName,
									Description = actualPlugin.Description,
									Identity = actualPlugin.Identity,
									Name = actualPlugin.Name,
									Publisher = actualPlugin.Publisher,
									Version = actualPlugin.Version,
									CompatiblityVersions = actualPlugin.CompatiblityVersions,
									Group = actualPlugin.Group
								};
								pluginMetaData.CompatibleContextsContainer.AddRange(actualPlugin.CompatiblityContexts.Select(x => x.Identity));
								pluginMetaData.DependenciesContainer.AddRange(actualPlugin.Dependencies);

								foreach (var x in actualPlugin.SubPluginTypes)
									pluginMetaData.SubContractNames.Add(x.FullName);


								result.Add(pluginMetaData.ToByteArray(new SerializationConfiguration()));
							}
						}
					}
				}

				return result;
			}

			internal void LoadAssemblies(IEnumerable<string> assemblies)
			{
				var assemblyArray = assemblies.ToArray();

				// The handler captures the path array so that failed binds can be satisfied from
				// the same list.
				AppDomain.CurrentDomain.AssemblyResolve += (x, y) => CurrentDomain_AssemblyResolve(x, y, assemblyArray);
				foreach (var myAssembly in assemblyArray)
				{
					try
					{
						// Missing files are skipped; other load errors propagate to the caller.
						Assembly.LoadFrom(myAssembly);
					}
					catch (FileNotFoundException)
					{
					}
				}
			}

			private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args, string[] assemblyArray)
			{
				string assemblyName = args.Name.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries).First();
				string assemblyToLoad = assemblyArray.FirstOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x), assemblyName, StringComparison.OrdinalIgnoreCase));
				if ((assemblyToLoad != null) && File.Exists(assemblyToLoad))
				{
					return Assembly.LoadFrom(assemblyToLoad);
				}

				// Returning null leaves the bind to the runtime's normal failure handling.
				return null;
			}
		}
	}
}
