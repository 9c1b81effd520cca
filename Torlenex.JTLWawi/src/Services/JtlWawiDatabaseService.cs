/*
 * Chooses and builds a database-layer service for a JTL-Wawi SQL Server catalog. The constructor
 * loads IDbLayer plugins through MEF, sorts and deduplicates them, and merges their hard and soft
 * version ranges. Every GetElement overload ends in CreateElement, which checks the catalog name
 * and compares the catalog's version with the main eazybusiness catalog. It then rejects databases
 * in update, picks a layer whose ranges match and builds the service type implementing T. Version
 * lookups and per-version layer lists are cached for five minutes, and layer initialization is
 * tracked per layer type and connection string under a lock. The connector and start-service
 * methods match installations reported by a connector client against the main service version and
 * register one wrapper per connection string and version.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.Data;
using Catel.IoC;
using Catel.Reflection;
using Catel.Services;
using Common.Logging;
using System.Data.SqlClient;
using Torlenex.JTLWawi.Connector;
using Torlenex.JTLWawi.Database;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Properties;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.JTLWawi.Services
{
    internal class JtlWawiDatabaseService : ServiceBase, IJtlWawiDatabaseService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(JtlWawiDatabaseService));
        private const string MainTenantName = "eazybusiness";
        /// <summary>
        /// Accepts only the main catalog name or "Mandant_" followed by digits, ignoring case;
        /// because the digit part uses *, "Mandant_" alone also matches, while "Mandant_A" or
        /// "eazybusiness_test" do not.
        /// </summary>
        private readonly System.Text.RegularExpressions.Regex TenantsNameRegex = new System.Text.RegularExpressions.Regex(@"^(eazybusiness|Mandant_[0-9]*)$", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.CultureInvariant | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        /// <summary>
        /// Maps "server|catalog" keys to the database version read from that catalog; entries
        /// expire five minutes after being added.
        /// </summary>
        private readonly ICacheStorage<string, XSemVersion> _versionCache = new CacheStorage<string, XSemVersion>(() => ExpirationPolicy.Duration(TimeSpan.FromMinutes(5)));
        /// <summary>
        /// Holds the layers GetQuery selected for each database version, shared by
        /// LayersForVersion, VersionProviderExists and GetDbLayer so all three see the same
        /// selection.
        /// </summary>
        private readonly ICacheStorage<XSemVersion, IDbLayer[]> _dbLayerCache = new CacheStorage<XSemVersion, IDbLayer[]>(() => ExpirationPolicy.Duration(TimeSpan.FromMinutes(5)));
        /// <summary>
        /// For each layer type, records every connection string that layer was initialized for and
        /// when, so Initialize and RegisterServices run once per type and connection string.
        /// </summary>
        private readonly IDictionary<Type, IDictionary<string, DateTime>> _registeredInits = new Dictionary<Type, IDictionary<string, DateTime>>();
        public XSemVersion VersionFrom { get; } = (XSemVersion)"0.9.9921";
        public XSemVersion VersionTo { get; } = (XSemVersion)"1.2.0.0";
        public JtlWawiDatabaseService()
        {
            // Plugin assemblies are searched in the listed folders before any IDbLayer export is
            // requested.
            var mefModuleService = this.GetDependencyResolver().Resolve<IMefModuleService>();
            mefModuleService.Initialize("Plugins", "Database", "Plugins\\*", "AddIns\\*");

            try
            {
                var exports = mefModuleService.GetExports<IDbLayer>().ToArray();
                // With no exports, the WawiProviderException is caught by the handlers below,
                // leaving Layers and both ranges null; the null checks elsewhere then treat every
                // version as unsupported.
                if (!exports.Any())
                {
                    logger.Error("Keine Provider gefunden");
                    throw new WawiProviderException("Es ist kein Provider vorhanden");
                }

                IList<string> loadedAssemblies = new List<string>();
                Layers = exports.Select<Lazy<IDbLayer>, IDbLayer>(x =>
                    {
                        try
                        {
                            // Reading Value creates the layer; a layer that fails to load is
                            // logged and turned into null, then filtered out, so one broken plugin
                            // does not prevent the others from loading.
                            return x.Value;
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            logger.Error(Resources.JtlWawiFactory_JtlWawiFactory_Fehler_beim_Laden_eiens_Moduls, e);

                            foreach (var exception in e.LoaderExceptions)
                            {
                                logger.Error(exception.Message, exception);
                            }
                            logger.Error("ENDE");
                            return null;
                        }
                        catch (Exception e)
                        {
                            logger.ErrorFormat("Fehler beim Instanzieren eines DbLayers, {0}", e, e.Message);
                            return null;
                        }
                    })
                    .Where(x => x != null)
                    .OrderByDescending(x => x.Version, new VersionComparer(VersionComparison.VersionOnly, true))
                    .Select<IDbLayer, IDbLayer>(val =>
                    {
                        // A layer is dropped only when both its Identity and its type's
                        // assembly-qualified name were already seen. For example, a second export
                        // of the same type with the same Identity is skipped, while a layer
                        // sharing only one of the two is kept.
                        if (loadedAssemblies.Contains(val.Identity.ToString()) &&
                            loadedAssemblies.Contains(val.GetType().AssemblyQualifiedName))
                        {
                            return null;
                        }

                        if (!loadedAssemblies.Contains(val.Identity.ToString()))
                        {
                            loadedAssemblies.Add(val.Identity.ToString());
                        }

                        if (!loadedAssemblies.Contains(val.GetType().AssemblyQualifiedName))
                        {
                            loadedAssemblies.Add(val.GetType().AssemblyQualifiedName);
                        }

                        return val;
                    })
                    .Where(x => x != null)
                    .ToArray();

                // The provider ranges combine the ranges of every loaded layer, so together they
                // describe all versions that some layer can serve.
                HardProviderRange = VersionRange.Combine(Layers.Select(x => x.HardWawiVersionRange));
                SoftProviderRange = VersionRange.Combine(Layers.Select(x => x.SoftWawiVersionRange));
            }
            catch (ReflectionTypeLoadException e)
            {
                logger.Error(Resources.JtlWawiFactory_JtlWawiFactory_Fehler_beim_Laden_eiens_Moduls, e);

                foreach (var exception in e.LoaderExceptions)
                {
                    logger.Error(exception.Message, exception);
                }

                logger.Error("ENDE");
            }
            catch (Exception e)
            {
                logger.Error(e.Message, e);
            }
        }

        public VersionRange HardProviderRange { get; }
        public VersionRange SoftProviderRange { get; }
        public bool ThrowExceptionOnValidationError { get; set; } = false;

        public IEnumerable<IDbLayer> Layers { get; }

        public IDbLayer DefaultDbLayer { get; set; }

        /// <summary>
        /// Returns nothing while Layers is null; otherwise uses the same cached selection as
        /// CreateElement, so hard matches win and soft matches only appear when no hard match
        /// exists.
        /// </summary>
        public IEnumerable<IDbLayer> LayersForVersion(XSemVersion version) => Layers == null ? Enumerable.Empty<IDbLayer>() : _dbLayerCache.GetFromCacheOrFetch(version, () => GetQuery(version).ToArray());

        /// <summary>
        /// Resolved anew on each access; TryResolve yields null when no configuration is
        /// registered.
        /// </summary>
        public IDbProviderConfiguration ProviderConfiguration => this.GetDependencyResolver().TryResolve<IDbProviderConfiguration>();

        /// <summary>
        /// The connection string also serves as the object handed to the layer's service
        /// constructor.
        /// </summary>
        public T GetElement<T>(string connString) where T : IBaseService
            => CreateElement<T>(connString, connString);

        public T GetElement<T>(object ctx) where T : IBaseService
        {
            // A raw IDbConnection passes through unchanged, and the known context kinds are
            // unwrapped to their connection. A DbContext goes to its own overload, so the context
            // itself reaches the service.
            var connection = ctx as System.Data.IDbConnection;

            if (ctx is System.Data.Entity.Core.Objects.ObjectContext octx)
                connection = octx.Connection;
            else if (ctx is System.Data.Entity.DbContext dctx)
                return GetElement<T>(dctx);
            else if (ctx is System.Data.Linq.DataContext linqctx)
                connection = linqctx.Connection;
            else if (connection == null)
                throw new NotSupportedException(string.Format(Resources.JtlWawiFactory_GetElement_Der_Übergebende_Context_vom_Type___0___wird_nicht_unterstützt, ctx.GetType()));

            return GetElement<T>(connection);
        }

        public T GetElement<T>(System.Data.IDbConnection conn) where T : IBaseService
            => CreateElement<T>(conn, conn.ConnectionString);

        public IWawiConnectService GetPossibleConnectorService(string connectionString, Torlenex.WawiConnection.Services.Operations.Response.WawiInstallation installation, string remoteAdress)
            => PossibleConnectorService(installation, connectionString, remoteAdress);

        /// <summary>
        /// Both the main service and the connector client are disposed when this returns; the
        /// returned service is built from the matched installation and the connection string.
        /// </summary>
        public IWawiConnectService GetPossibleConnectorService(string connectionString, string remoteAdress)
        {
            using (var mainService = GetElement<IMainService>(connectionString))
            {
                using (var client = WawiConnection.Services.ConnectorClient.CreateDefaultClient(remoteAdress))
                {
                    return PossibleConnectorService(client, mainService, connectionString, remoteAdress);
                }
            }
        }

        public IWawiStartService GetPossibleStartService(string connectionString, Torlenex.WawiConnection.Services.Operations.Response.WawiInstallation installation)
            => PossibleStartService(installation, connectionString);

        public IWawiStartService GetPossibleStartService(string connectionString, string remoteAddress)
        {
            using (var mainService = GetElement<IMainService>(connectionString))
            {
                using (var client = WawiConnection.Services.ConnectorClient.CreateDefaultClient(remoteAddress))
                {
                    return PossibleStartService(client, mainService, connectionString);
                }
            }
        }

        public IWawiStartService GetPossibleStartService(string connectionString, EndpointAddress remoteAddress)
        {
            using (var mainService = GetElement<IMainService>(connectionString))
            {
                using (var client = WawiConnection.Services.ConnectorClient.CreateDefaultClient(remoteAddress))
                {
                    return PossibleStartService(client, mainService, connectionString);
                }
            }

        }

        public IMandant GetTenant(string connectionString, int tenantId)
            => EazybusinessWrapper.GetTenants(connectionString).SingleOrDefault(x => x.MandantID == tenantId);

        /// <summary>
        /// Only installations whose LibVersion equals the catalog's service version count; none
        /// yields null, and Single throws if more than one matches.
        /// </summary>
        private IWawiStartService PossibleStartService(ConnectorClient client, IMainService mainService, string connectionString)
        {
            var installations = client.GetInstallations()
                .Where(x => (SemVersion)x.LibVersion == mainService.Version)
                .ToArray();

            if (!installations.Any()) return null;

            var wawiInstallation = installations.Single();
            return PossibleStartService(wawiInstallation, connectionString);
        }

        /// <summary>
        /// Uses the same installation matching as PossibleStartService, then builds or reuses a
        /// connect service for the single match.
        /// </summary>
        private IWawiConnectService PossibleConnectorService(ConnectorClient client, IMainService mainService, string connectionString, string remoteAdress)
        {
            var installations = client.GetInstallations()
                .Where(x => (SemVersion)x.LibVersion == mainService.Version)
                .ToArray();

            if (!installations.Any()) return null;

            var wawiInstallation = installations.Single();
            return PossibleConnectorService(wawiInstallation, connectionString, remoteAdress);
        }

        /// <summary>
        /// Wrappers are registered under a tag made of the connection string and library version.
        /// The first call for a pair creates and registers one instance, and later calls with the
        /// same pair resolve that instance.
        /// </summary>
        private IWawiConnectService PossibleConnectorService(WawiInstallation installed, string connectionString, string remoteAdress)
        {
            var registration = new WawiVersionRegistration(connectionString, installed.LibVersion);
            if (this.GetDependencyResolver().CanResolve<IWawiConnectService>(registration))
                return this.GetDependencyResolver().Resolve<IWawiConnectService>(registration);

            var wrapper = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WawiConnectService>(installed, connectionString, remoteAdress);
            this.GetServiceLocator().RegisterInstance(typeof(IWawiConnectService), wrapper, registration);

            return this.GetDependencyResolver().Resolve<IWawiConnectService>(registration);
        }

        private IWawiStartService PossibleStartService(WawiInstallation installed, string connectionString)
        {
            var registration = new WawiVersionRegistration(connectionString, installed.LibVersion);
            if (this.GetDependencyResolver().CanResolve<IWawiStartService>(registration))
                return this.GetDependencyResolver().Resolve<IWawiStartService>(registration);

            var wrapper = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<WawiStartService>(installed, connectionString);
            this.GetServiceLocator().RegisterInstance(typeof(IWawiStartService), wrapper, registration);

            return this.GetDependencyResolver().Resolve<IWawiStartService>(registration);
        }

        /// <summary>
        /// Used as the registration tag; two tags are equal when both connection string and version
        /// are equal.
        /// </summary>
        private struct WawiVersionRegistration : IEquatable<WawiVersionRegistration>
        {
            public WawiVersionRegistration(string connectionString, XSemVersion version)
            {
                this.ConnectionString = connectionString;
                this.Version = version;
            }

            public string ConnectionString { get; }

            public XSemVersion Version { get; }
            public bool Equals(WawiVersionRegistration other) => this.ConnectionString.Equals(other.ConnectionString) && Version.Equals(other.Version);
            public override bool Equals(object obj) => base.Equals((WawiVersionRegistration)obj);
            public override int GetHashCode() => this.ConnectionString.GetHashCode() * this.Version.GetHashCode() * 3;
        }

        
        private T CreateElement<T>(object conn, string connectionString) where T : IBaseService
        {
            // Both builders start from the same string: one is redirected to the main eazybusiness
            // catalog and one keeps the requested catalog, so their versions can be compared. For
            // example, Mandant_2 is checked against eazybusiness on the same server.
            var ebConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            var catalogConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            ebConnectionStringBuilder.InitialCatalog = MainTenantName;
            var catalogName = catalogConnectionStringBuilder.InitialCatalog;

            if (!TenantsNameRegex.IsMatch(catalogName))
                throw new UnkownTenantNameException();

            // Versions are cached by server and catalog name for five minutes, so a tenant updated within
            // that window still reports its old version until the entry expires.
            var eazybusinessVersion = _versionCache.GetFromCacheOrFetch(ebConnectionStringBuilder.DataSource + "|" + MainTenantName, () => EazybusinessWrapper.GetVersion(ebConnectionStringBuilder));
            var catalogVersion = _versionCache.GetFromCacheOrFetch(catalogConnectionStringBuilder.DataSource + "|" + catalogName, () => EazybusinessWrapper.GetVersion(catalogConnectionStringBuilder));

            // A tenant whose version differs from the main catalog is rejected before any layer is
            // chosen.
            if (eazybusinessVersion != catalogVersion)
                throw new VersionDifferentException(catalogName, eazybusinessVersion, catalogVersion);

            // The installation path reported by the update check is passed along in the exception.
            if (EazybusinessWrapper.IsInUpdate(catalogConnectionStringBuilder, catalogVersion, out var wawiInstallationInstancePath))
            {
                throw new WawiInUpdateException("Auf der Datenbank ist aktuell ein Update am laufen.", wawiInstallationInstancePath);
            }

            // Fills the layer cache for this version, which GetDbLayer then reads.
            if (!VersionProviderExists(catalogVersion))
                throw new VersionNotSupportedException(catalogVersion);


            var maxDbLayer = GetDbLayer<T>(catalogVersion, catalogConnectionStringBuilder.ConnectionString, out var layerWarning);

            if (maxDbLayer == null)
            {
                throw new ServiceNotExistException();
            }

            // The service is built through the default TypeFactory with the selected type, passing
            // the caller's connection object (string, connection or DbContext) as constructor
            // argument.
            var result = (T)TypeFactory.Default.CreateInstanceWithParametersAndAutoCompletion(maxDbLayer, conn);
            // A warning is attached only when the chosen layer matched by its soft range alone.
            if (layerWarning != null)
            {
                SetWarning(result, new CompatibilityWarning(catalogVersion, layerWarning.HardWawiVersionRange,
                    layerWarning.SoftWawiVersionRange));
            }

            return result;
        }
        public T GetElement<T>(System.Data.Entity.DbContext ctx) where T : IBaseService
        => CreateElement<T>(ctx, ctx.Database.Connection.ConnectionString);

        /// <summary>
        /// The property is looked up by name on the runtime type and set by reflection; a failure
        /// is logged as a warning and the service is returned without it.
        /// </summary>
        private static void SetWarning(IBaseService result, CompatibilityWarning compatibilityWarning)
        {
            if (result == null) return;
            try
            {
                result.GetType().GetProperty(nameof(IBaseService.CompatibilityWarning))
                    .SetValue(result, compatibilityWarning, null);

            }
            catch (Exception e)
            {
                logger.WarnFormat("Problem beim setzen der CompatibilityWarning", e);
            }
        }

        /// <summary>
        /// Lazily yields every layer whose hard range contains the version, in Layers order; only
        /// if none does, it yields the layers whose soft range contains it. For example, version
        /// 1.1 with layer A hard 1.0–1.1 and layer B soft 1.0–1.2 yields only A.
        /// </summary>
        private IEnumerable<IDbLayer> GetQuery(XSemVersion version)
        {
            if (Layers == null) yield break;
            var hit = false;

            foreach (var val in Layers)
            {
                logger.TraceFormat("Hard Version Validation: Version:{0}, Hard Range:{1}",
                    version, val.HardWawiVersionRange);
                if (val.HardWawiVersionRange.Satisfies(version))
                {
                    hit = true;
                    yield return val;
                }
            }

            if(hit) yield break;

            foreach (var val in Layers)
            {
                logger.TraceFormat("Soft Version Validation: Version:{0}, Soft Range:{1}",
                    version, val.SoftWawiVersionRange);
                if (val.SoftWawiVersionRange.Satisfies(version))
                {
                    yield return val;
                }
            }
        }

        private bool VersionProviderExists(XSemVersion version)
        {
            // True when at least one layer matches by hard or soft range; the computed array is
            // cached for the version.
            return Layers != null && _dbLayerCache.GetFromCacheOrFetch(version, () => GetQuery(version).ToArray()).Any();
        }

        private Type GetDbLayer<T>(XSemVersion version, string connectionString, out IDbLayer layerWarning)
        {
            layerWarning = null;
            if (Layers == null) return null;

            // Takes the last matching layer in Layers order; an empty selection raises
            // VersionNotSupportedException.
            var dbLayer = _dbLayerCache.GetFromCacheOrFetch(version, () => GetQuery(version).ToArray()).LastOrDefault();
            if (dbLayer == null)
            {
                throw new VersionNotSupportedException(version);
            }

            try
            {
                var layerType = dbLayer.GetType();
                // The lock makes the check-then-initialize sequence atomic for all threads sharing
                // this service.
                lock (_registeredInits)
                {
                    if (!_registeredInits.ContainsKey(layerType))
                    {
                        _registeredInits.Add(layerType, new Dictionary<string, DateTime>());
                    }

                    if (!_registeredInits[layerType].ContainsKey(connectionString))
                    {
                        // If Initialize or RegisterServices throws, no entry is recorded, so the
                        // next request for this type and connection string tries again; the error
                        // is logged and selection continues.
                        dbLayer.Initialize(connectionString);
                        dbLayer.RegisterServices(this.GetServiceLocator(), version);
                        _registeredInits[layerType].Add(connectionString, DateTime.Now);
                    }
                }
            }
            catch (Exception e)
            {
                logger.WarnFormat("Fehler beim Initialisieren des Datenbank Providers", e);
            }
            

            //Eine Soft kompatibilität besteht nur, wenn der berechnete Layer nicht Hart kompatibel ist.
            if (!dbLayer.HardWawiVersionRange.Satisfies(version) && dbLayer.SoftWawiVersionRange.Satisfies(version))
            {
                layerWarning = dbLayer;
            }

            // Picks the first service type of the layer that implements the requested interface; a
            // null result here makes CreateElement throw ServiceNotExistException.
            return dbLayer.Services.Where(t => t.ImplementsInterfaceEx(typeof(T))).FirstOrDefault();
        }


    }
}
