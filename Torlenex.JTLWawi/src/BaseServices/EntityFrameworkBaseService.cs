/*
 * Abstract base for database services built on an Entity Framework DbContext. The constructors
 * take a context directly, or have a factory build one from a connection's string or a plain
 * connection string. In every case the connection string must use integrated security or keep
 * PersistSecurityInfo. They then resolve a wrapper implementation, registered under TService's
 * assembly name, and give it that context. Language, shop, number-range, primary-key and
 * transaction work is delegated to the wrapper. Raw SQL helpers run on the context's own
 * connection and map each row to a dynamic dictionary. Repositories are resolved under the same
 * assembly tag and cached lazily per type. Disposal releases the cached repositories and, only
 * when this instance created it, the context.
 */
namespace Torlenex.JTLWawi.BaseServices
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;
    using System.Dynamic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;
    using Catel.Data;
    using Catel.ExceptionHandling;
    using Catel.IoC;

    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Repositories;
    using Torlenex.Utils;
    using Torlenex.Utils.Versioning;

    using Common.Logging;

    /// <summary>
    /// TService is the concrete derived type itself. Its assembly's full name is the registration
    /// tag for both the wrapper and the repositories, so each deriving assembly must register its
    /// own implementations.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class EntityFrameworkBaseService<TContext, TService> : BaseDbService, IDynamicAccessService
        where TContext : DbContext where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// Static fields in a generic class exist once per closed TContext/TService combination, so
        /// ids count separately for each derived service type.
        /// </summary>
        private static int _idCounter;
        private readonly int _id;
        /// <summary>
        /// Set only when the constructor built the context itself from a connection or a connection
        /// string. DisposeManaged checks it, so a context passed in by the caller is never disposed
        /// here.
        /// </summary>
        private readonly bool _ownConnection;

        /// <summary>
        /// Holds one LazyDisposable per repository type, so repeated GetLazyRepository calls share
        /// one instance. Every entry is disposed in DisposeManaged.
        /// </summary>
        private readonly IDictionary<Type, IDisposable> _lazyDisposableRepositories =
            new ConcurrentDictionary<Type, IDisposable>();

        /// <summary>
        /// GetVersion runs a query, so it is deferred until Version is first read; Lazy's default
        /// mode then runs it at most once, even across threads.
        /// </summary>
        private readonly Lazy<XSemVersion> _version;

        private readonly IBaseServiceWrapper _wrapperService;

        /// <summary>
        /// The three-argument constructor runs in full before the null check below.
        /// </summary>
        protected EntityFrameworkBaseService(TContext oldctx)
            : this(oldctx, null, null)
        {
            if (oldctx == null)
            {
                throw new ArgumentNullException(nameof(oldctx));
            }
        }

        /// <summary>
        /// Only one source is used, in priority order: context, then connection, then connection
        /// string; the others are ignored. For example, passing both a context and a connection
        /// uses the context and leaves _ownConnection false.
        /// </summary>
        protected EntityFrameworkBaseService(TContext context, IDbConnection databaseConnection, string connString)
        {
            if (context == null && databaseConnection == null && connString == null)
            {
                throw new ArgumentNullException(
                    nameof(context),
                    "Einer der Argumente muss übergeben werden.");
            }

            // ExceptionService must be assigned before RegisterExceptionHandling, which registers
            // its policy on that service.
            var resolver = this.GetDependencyResolver();
            this.ExceptionService = resolver.Resolve<IExceptionService>();
            this.RegisterExceptionHandling();
            var activatorService = resolver.Resolve<IDatabaseContextFactory<TContext>>();

            if (context != null)
            {
                this.Context = context;
                // With PersistSecurityInfo off, SqlClient drops the password from ConnectionString
                // once the connection has opened, so a string read back from it could not
                // reconnect. Integrated security carries no password, so it is accepted as well.
                var connStr = new SqlConnectionStringBuilder(context.Database.Connection.ConnectionString);
                if (!connStr.IntegratedSecurity && !connStr.PersistSecurityInfo)
                {
                    throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "ConnectionString must Provide {0} if not used {1}", nameof(connStr.PersistSecurityInfo), nameof(connStr.IntegratedSecurity)));
                }

                ConnectionString = context.Database.Connection.ConnectionString;
            }
            else if (databaseConnection != null)
            {
                // Catel's check throws unless the connection derives from DbConnection. Only its
                // connection string goes to the factory; the connection object itself is not
                // handed to the new context.
                Argument.IsOfType(() => databaseConnection, typeof(DbConnection));
                var connStr = new SqlConnectionStringBuilder(databaseConnection.ConnectionString);
                if (!connStr.IntegratedSecurity && !connStr.PersistSecurityInfo)
                {
                    throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "ConnectionString must Provide {0} if not used {1}", nameof(connStr.PersistSecurityInfo), nameof(connStr.IntegratedSecurity)));
                }

                var ctx = activatorService.Create(databaseConnection.ConnectionString);
                _ownConnection = true;
                this.Context = ctx;
                ConnectionString = databaseConnection.ConnectionString;
            }
            else
            {
                _ownConnection = true;
                var connStr = new SqlConnectionStringBuilder(connString);
                if (!connStr.IntegratedSecurity && !connStr.PersistSecurityInfo)
                {
                    throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "ConnectionString must Provide {0} if not used {1}", nameof(connStr.PersistSecurityInfo), nameof(connStr.IntegratedSecurity)));
                }

                var ctx = activatorService.Create(connString);
                Context = ctx;
                ConnectionString = connString;
            }

            // Interlocked keeps ids unique when instances are built concurrently; the first two
            // instances of a closed type get 1 and 2.
            this._id = Interlocked.Increment(ref _idCounter);

            var serviceLocator = this.GetServiceLocator();
            // A missing registration for this tag ends construction with
            // TypeNotRegisteredException, before any wrapper exists.
            var registrationInfo = serviceLocator.GetRegistrationInfo(typeof(IBaseServiceWrapper), typeof(TService).Assembly.FullName);
            if (registrationInfo == null)
            {
                throw new TypeNotRegisteredException(typeof(IBaseServiceWrapper), string.Format(CultureInfo.CurrentCulture, "Auf den Tag ({0}) ist kein {1} registriert", typeof(TService).Assembly.FullName, typeof(IBaseServiceWrapper)));
            }

            // The registered implementation is created with this context as a constructor
            // argument; any further parameters are filled from the container.
            this._wrapperService = (IBaseServiceWrapper)this.GetTypeFactory()
                                                           .CreateInstanceWithParametersAndAutoCompletion(
                                                               registrationInfo.ImplementingType,
                                                               this.Context);
            // GetVersion reads Context, so the Lazy is created only after Context is assigned; the
            // query still waits until Version is read.
            this._version = new Lazy<XSemVersion>(this.GetVersion);
        }

        protected EntityFrameworkBaseService(IDbConnection databaseConnection)
            : this(null, databaseConnection, null)
        {
            if (databaseConnection == null)
            {
                throw new ArgumentNullException(nameof(databaseConnection));
            }
        }

        protected EntityFrameworkBaseService(string connString)
            : this(null, null, connString)
        {
            if (string.IsNullOrEmpty(connString))
            {
                throw new ArgumentNullException(nameof(connString));
            }
        }

        public override XSemVersion Version => this._version.Value;

        public override IEnumerable<ISpracheUsed> ActivatedSprachen =>
            this._wrapperService.ActiveLanguages;

        /// <summary>
        /// Resolved from LogManager on every access rather than stored.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(EntityFrameworkBaseService<TContext, TService>));
        protected string ConnectionString { get; }
        protected TContext Context { get; }

        protected IExceptionService ExceptionService { get; }

        /// <summary>
        /// Always throws, whatever arguments are given.
        /// </summary>
        public override void AddQueue(string name, int wert, NQueueAction action, int option1 = 0, int option2 = 0, int shop = 0, int platform = 0)
        {
            throw new NotSupportedException("Sollte alles auf Datenbankebene per Trigger passieren, daher hier nicht mehr nötig");
        }

        public override DbTransaction BeginTransaction()
        {
            // OnCommit and OnRollback are handed to the wrapper as callbacks, so derived services
            // can react through those virtual hooks.
            return this._wrapperService.BeginTransaction(this.OnCommit, this.OnRollback);
        }

        public override DbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return this._wrapperService.BeginTransaction(isolationLevel, this.OnCommit, this.OnRollback);
        }

        /// <summary>
        /// Scans TService's assembly for types assignable to T. No match returns default(T), while
        /// more than one match makes SingleOrDefault throw InvalidOperationException.
        /// </summary>
        public override T CreateInstance<T>()
        {
            var searchForType = typeof(T);
            var createType =
                Assembly.GetAssembly(this.GetTypeOfEntityContainer())
                        .GetTypes()
                        .Where(t => searchForType.IsAssignableFrom(t))
                        .SingleOrDefault();

            if (createType == null)
            {
                return default(T);
            }

            try
            {
                // Creating through the context's set lets EF return a proxy for a mapped entity.
                // Any exception, such as the type not being part of the model, falls through to
                // the fallback.
                return (T)this.Context.Set(createType).Create(createType);
            }
            catch (Exception)
            {
                // ignored
            }

            // The fallback creates T itself through Catel's type factory, not the type found by
            // the scan.
            return this.GetTypeFactory().CreateInstance<T>();
        }

        public override TCreatedService CreateService<TCreatedService>()
        {
            // The new service is bound to this same context, so its changes are saved by this
            // instance's SaveChanges and vice versa.
            var service = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElement<TCreatedService>(this.Context);
            return service;
        }

        public override int GetAndUpdatePK(Type type)
        {
            return this._wrapperService.GetAndUpdatePk(type);
        }

        public override int GetAndUpdatePK(string tableName)
        {
            return this._wrapperService.GetAndUpdatePk(tableName);
        }

        /// <summary>
        /// Opens the context's connection if needed and leaves it open. The caller owns the
        /// returned command and must dispose it.
        /// </summary>
        public override IDbCommand GetDbCommand()
        {
            if (this.Context.Database.Connection.State != ConnectionState.Open)
            {
                this.Context.Database.Connection.Open();
            }

            return this.Context.Database.Connection.CreateCommand();
        }

        public override string GetConnectionString()
        {
            // Reads the live connection's string, not the ConnectionString property captured at
            // construction.
            return this.Context.Database.Connection.ConnectionString;
        }

        /// <summary>
        /// All four settings helpers query master.sys.databases for the current database and read
        /// one column of the first row; First throws if no row comes back. recovery_model is a
        /// tinyint, so it is cast to byte before the enum cast.
        /// </summary>
        protected async Task<RecoveryModel> GetRecoveryModelAsync(CancellationToken cancellationToken = default)
        {
            var sqlStr = "SELECT name,recovery_model,compatibility_level,is_broker_enabled,service_broker_guid FROM master.sys.databases WHERE name = DB_NAME ();";
            var result = (await this.DynamicFromSqlAsync(sqlStr, cancellationToken)).First();
            return (RecoveryModel)(byte)result.recovery_model;
        }

        protected async Task<byte> GetCompatibilityLevelAsync(CancellationToken cancellationToken = default)
        {
            var sqlStr = "SELECT name,recovery_model,compatibility_level,is_broker_enabled,service_broker_guid FROM master.sys.databases WHERE name = DB_NAME ();";
            var result = (await this.DynamicFromSqlAsync(sqlStr, cancellationToken)).First();
            // The direct byte cast matches the tinyint column type.
            return (byte)result.compatibility_level;
        }

        protected async Task<bool> IsServiceBrokerActiveAsync(CancellationToken cancellationToken = default)
        {
            var sqlStr = "SELECT name,recovery_model,compatibility_level,is_broker_enabled,service_broker_guid FROM master.sys.databases WHERE name = DB_NAME ();";
            var result = (await this.DynamicFromSqlAsync(sqlStr, cancellationToken)).First();
            // is_broker_enabled is a bit column, which SqlClient returns as bool.
            return (bool)result.is_broker_enabled;
        }

        protected async Task<Guid> GetServiceBrokerAsync(CancellationToken cancellationToken = default)
        {
            var sqlStr = "SELECT name,recovery_model,compatibility_level,is_broker_enabled,service_broker_guid FROM master.sys.databases WHERE name = DB_NAME ();";
            var result = (await this.DynamicFromSqlAsync(sqlStr, cancellationToken)).First();
            // service_broker_guid is a uniqueidentifier, returned as Guid.
            return (Guid)result.service_broker_guid;
        }

        /// <summary>
        /// Sealed, so derived services cannot change how async commands get their connection.
        /// Otherwise it matches GetDbCommand, opening asynchronously and honouring cancellation.
        /// </summary>
        public sealed override async Task<IDbCommand> GetDbCommandAsync(CancellationToken cancellationToken = default)
        {
            if (this.Context.Database.Connection.State != ConnectionState.Open)
            {
                await this.Context.Database.Connection.OpenAsync(cancellationToken);
            }

            return this.Context.Database.Connection.CreateCommand();
        }

        public override int GetDefaultLanguage()
        {
            return this.GetDefaultSpracheUsedId();
        }

        public override string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false)
        {
            return this._wrapperService.GetNumber(numberCicle, companyId, noUpdate);
        }

        public override Task<string> GetNumberAsync(string numberCicle, int companyId = 0, bool noUpdate = false, CancellationToken cancellationToken = default)
        {
            return this._wrapperService.GetNumberAsync(numberCicle, companyId, noUpdate, cancellationToken);
        }

        public override int GetSystemLanguage()
        {
            return this.GetSystemLanguageUsedId();
        }

        public override int SaveChanges()
        {
            // Repositories and created services share this context, so one call writes all their
            // tracked changes together.
            return this.Context.SaveChanges();
        }

        public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {

            // ConfigureAwait(false) means the continuation does not need the caller's
            // synchronization context.
            return await this.Context.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
        }

        public ObjectContext GetObjectContext()
        {
            return this.Context.GetObjectContext();
        }

        /// <summary>
        /// A null or empty ISO code means the default language and always succeeds. Any other code
        /// is resolved by the wrapper.
        /// </summary>
        public override bool TryGetLanguageId(string iso, out int id)
        {
            if (string.IsNullOrEmpty(iso))
            {
                id = this.GetDefaultSpracheUsedId();
                return true;
            }

            return this._wrapperService.TryGetLanguageId(iso, out id);
        }

        public IEnumerable<dynamic> DynamicFromSql(string sqlQuery, params DbParameter[] parameters)
        {
            // Deferred: the helper is an iterator, so no query runs until enumeration. The command
            // and reader stay open until enumeration ends or the enumerator is disposed.
            return this.DynamicListFromSql(sqlQuery, parameters);
        }

        public async Task<IEnumerable<dynamic>> DynamicFromSqlAsync(string sqlQuery, CancellationToken cancellationToken, params DbParameter[] parameters)
        {
            // Unlike the synchronous variant, all rows are buffered before the task completes.
            return await this.DynamicListFromSqlAsync(sqlQuery, cancellationToken, parameters);
        }

        /// <summary>
        /// Each call builds a new repository over the shared context, looked up under the same
        /// assembly tag as the wrapper. A missing registration is logged before the
        /// NotSupportedException is thrown.
        /// </summary>
        protected virtual TEntityRepository GetRepository<TEntityRepository>()
            where TEntityRepository : IEntityRepository
        {
            var serviceLocator = this.GetServiceLocator();
            var registrationInfo =
                serviceLocator.GetRegistrationInfo(
                    typeof(TEntityRepository),
                    this.GetTypeOfEntityContainer().Assembly.FullName);
            if (registrationInfo == null)
            {
                var exception = new NotSupportedException("The specified repository type '" + typeof(TEntityRepository).FullName + "' cannot be found. Make sure it is registered in the ServiceLocator.");
                Logger.Error(exception.Message, exception);
                throw exception;
            }

            return
                (TEntityRepository)
                this.GetTypeFactory()
                    .CreateInstanceWithParametersAndAutoCompletion(registrationInfo.ImplementingType, this.Context);
        }

        /// <summary>
        /// A cached entry is returned as is, keeping the threadSafe flag it was created with; the
        /// argument only matters on first creation.
        /// </summary>
        protected LazyDisposable<TEntityRepository> GetLazyRepository<TEntityRepository>(bool threadSafe = true)
            where TEntityRepository : IEntityRepository
        {
            if (!this._lazyDisposableRepositories.ContainsKey(typeof(TEntityRepository)))
            {
                return CreateLazyRepository<TEntityRepository>(threadSafe);
            }

            return (LazyDisposable<TEntityRepository>)this._lazyDisposableRepositories[typeof(TEntityRepository)];
        }

        /// <summary>
        /// Overwrites any cache entry for the type. GetRepository is passed as the factory and is
        /// not called here.
        /// </summary>
        protected LazyDisposable<TEntityRepository> CreateLazyRepository<TEntityRepository>(bool threadSafe = true) where TEntityRepository : IEntityRepository
        {
            var repository = new LazyDisposable<TEntityRepository>(this.GetRepository<TEntityRepository>, threadSafe);
            this._lazyDisposableRepositories[typeof (TEntityRepository)] = repository;
            return repository;
        }

        protected void RegisterExceptionHandling()
        {
            // The always-true predicate applies this handler to every SqlException. The policy is
            // set up with OnErrorRetry for five retries at one-second intervals.
            this.ExceptionService.Register<SqlException>(x =>
                {
                    Logger.WarnFormat("Fehler bei der Verarbeitung. Message: {0}", x, x.Flatten());
                },
                x => true).OnErrorRetry(5, TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// TOP 1 plus the "0.0.1" fallback covers an empty table or a null cVersion. XSemVersion
        /// parsing is tried first, then System.Version, so a string only the latter accepts is
        /// still converted. If neither accepts it, Version is null.
        /// </summary>
        private XSemVersion GetVersion()
        {
            var version = this.Context.Database.SqlQuery<string>("SELECT TOP 1 [cVersion] FROM [dbo].[tversion]")
                             .SingleOrDefault() ?? "0.0.1";

            if (XSemVersion.TryParse(version, out var vnext))
            {
                return vnext;
            }

            if (System.Version.TryParse(version, out var vold))
            {
                return new XSemVersion(vold);
            }

            return null;
        }

        /// <summary>
        /// Same steps as GetVersion, but awaits the query with cancellation.
        /// </summary>
        private async Task<XSemVersion> GetVersionAsync(CancellationToken cancellationToken = default)
        {
            var version = await this.Context.Database.SqlQuery<string>("SELECT TOP 1 [cVersion] FROM [dbo].[tversion]")
                               .SingleOrDefaultAsync(cancellationToken) ?? "0.0.1";

            if (XSemVersion.TryParse(version, out var vnext))
            {
                return vnext;
            }

            if (System.Version.TryParse(version, out var vold))
            {
                return new XSemVersion(vold);
            }

            return null;
        }

        #region overrides
        public override string ToString()
        {
            // ReSharper disable once RedundantStringFormatCall
            return string.Format("Context with Id '{0}'", this._id);
        }
        #endregion

        #region Event-Handler

        /// <summary>
        /// Empty by default; derived services override this to react when the wrapper reports a
        /// rollback.
        /// </summary>
        protected virtual void OnRollback()
        {

        }

        /// <summary>
        /// Empty by default; called back through the wrapper on commit.
        /// </summary>
        protected virtual void OnCommit()
        {

        }

        protected override void DisposeManaged()
        {
            // Every cached repository is disposed, whether or not its lazy value was ever created.
            foreach (var value in this._lazyDisposableRepositories.Select(x => x.Value))
            {
                value.Dispose();
                value.Dispose();
            }

            // A context passed to the constructor belongs to the caller and is left alive.
            if (this.Context != null && this._ownConnection)
            {
                this.Context.Dispose();
            }
        }
        #endregion

        protected Type GetTypeOfEntityContainer()
        {
            // This assembly is both the search scope for CreateInstance and the registration tag
            // for the wrapper and repositories.
            return typeof(TService);
        }

        protected int GetDefaultSpracheUsedId()
        {
            return this._wrapperService.GetDefaultLanguageId();
        }

        protected int GetSystemLanguageUsedId()
        {
            return this._wrapperService.GetSystemLanguageId();
        }

        /// <summary>
        /// CheckLanguage, CheckShop and CheckPlattform pass straight to the wrapper, which does the
        /// lookup and any validation.
        /// </summary>
        protected ISpracheUsed CheckLanguage(int langId)
        {
            return this._wrapperService.CheckLanguage(langId);
        }

        protected IShop CheckShop(int shopId)
        {
            return this._wrapperService.CheckShop(shopId);
        }

        protected IPlattform CheckPlattform(int plattformId)
        {
            return this._wrapperService.CheckPlattform(plattformId);
        }

        /// <summary>
        /// Reuses the context's connection and never closes it, so it stays open afterwards.
        /// Parameter objects go onto this command; SqlClient rejects a parameter already held by
        /// another command.
        /// </summary>
        protected virtual IEnumerable<dynamic> DynamicListFromSql(string sqlQuery, params DbParameter[] parameters)
        {
            using (var cmd = this.Context.Database.Connection.CreateCommand())
            {
                cmd.CommandText = sqlQuery;
                if (cmd.Connection.State != ConnectionState.Open)
                {
                    cmd.Connection.Open();
                }

                foreach (var p in parameters)
                {
                    cmd.Parameters.Add(p);
                }

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IDictionary<string, object> expando = new ExpandoObject();
                        for (var fieldCount = 0; fieldCount < reader.FieldCount; fieldCount++)
                        {
                            // Each row becomes an ExpandoObject keyed by column name, read as
                            // dynamic members such as result.recovery_model. NULL values stay
                            // DBNull.Value, and two columns with the same name make Add throw
                            // ArgumentException.
                            expando.Add(reader.GetName(fieldCount), reader[fieldCount]);
                        }

                        yield return expando;
                    }
                }
            }
        }

        /// <summary>
        /// Rows are collected into a list while the reader is open. The result can therefore be
        /// enumerated after the reader and command are disposed.
        /// </summary>
        protected virtual async Task<IEnumerable<dynamic>> DynamicListFromSqlAsync(string sqlQuery, CancellationToken cancellationToken, params DbParameter[] parameters)
        {
            using (var cmd = this.Context.Database.Connection.CreateCommand())
            {
                cmd.CommandText = sqlQuery;
                if (cmd.Connection.State != ConnectionState.Open)
                {
                    await cmd.Connection.OpenAsync(cancellationToken);
                }

                foreach (var p in parameters)
                {
                    cmd.Parameters.Add(p);
                }

                using (var reader = await cmd.ExecuteReaderAsync(cancellationToken))
                {
                    IList<dynamic> results = new List<dynamic>();
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        IDictionary<string, object> expando = new ExpandoObject();
                        for (var fieldCount = 0; fieldCount < reader.FieldCount; fieldCount++)
                        {
                            // Same mapping as the synchronous helper: column name to value, with
                            // DBNull.Value kept for NULL.
                            expando.Add(reader.GetName(fieldCount), reader[fieldCount]);
                        }

                        results.Add(expando);
                    }

                    return results;
                }
            }
        }
        
    }
}
