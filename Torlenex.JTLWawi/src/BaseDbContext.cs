/*
 * Entity Framework context base that gets its connection string from the IDatabaseSettingsService
 * resolved through Catel's dependency resolver. Constructors choose the database by tenant number,
 * tenant database name or a connection string builder, or take an existing connection, each
 * optionally with a precompiled model. Tenant numbers are resolved by listing tenants from the
 * eazybusiness database, so that lookup rests on the base settings and not on any tenant's own.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Catel.IoC;
using Torlenex.JTLWawi.Database;
using Torlenex.SettingHelper;

namespace Torlenex.JTLWawi
{
    public abstract class BaseDbContext : DbContext
    {
        /// <summary>
        /// Tenant 0 maps to the settings service's default connection string.
        /// </summary>
        protected BaseDbContext()
            : base(GetConnectionString(0))
        {
        }
        protected BaseDbContext(DbConnectionStringBuilder connectionStringBuilder) : base(connectionStringBuilder.ConnectionString)
        {
        }
        protected BaseDbContext(DbCompiledModel model) : base(GetConnectionString(0), model)
        {
        }
        protected BaseDbContext(int tenantId) : base(GetConnectionString(tenantId))
        {
        }
        /// <summary>
        /// Returns the tenant-based connection string for the eazybusiness database itself, not for
        /// a tenant database.
        /// </summary>
        internal static string GetConnectionString()
        {
            var factory = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(BaseDbContext)).Resolve<IDatabaseSettingsService>();
            return factory.GetTenantBasedConnectionString("eazybusiness");
        }
        protected BaseDbContext(DbConnection connection, bool contextOwnsConnection) : base(connection, contextOwnsConnection)
        {
        }
        protected BaseDbContext(DbConnection connection, DbCompiledModel model, bool contextOwnsConnection) : base(connection, model, contextOwnsConnection)
        {
        }
        /// <summary>
        /// Passing false leaves the connection owned by the caller, so disposing the context does
        /// not dispose it.
        /// </summary>
        protected BaseDbContext(DbConnection connection) : this(connection, false) { }
        protected BaseDbContext(DbConnection connection, DbCompiledModel model) : this(connection, model, false) { }

        protected BaseDbContext(int tenantId, DbCompiledModel model) : base(GetConnectionString(tenantId), model)
        {
        }
        internal static string GetConnectionString(int tenantId)
        {
            var factory = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(BaseDbContext)).Resolve<IDatabaseSettingsService>();
            // Zero stands for the default connection and skips the tenant lookup.
            if (tenantId == 0) return factory.ConnectionString;
            // Bestimmen des Mandanten über den Context, muss aber auf die ursprüngliche verbindungssettings basieren
            var tenant = EazybusinessWrapper.GetTenants(factory.GetTenantBasedConnectionString("eazybusiness")).Where(t => t.MandantID == tenantId).SingleOrDefault();
            // SingleOrDefault yields null when no tenant has this MandantID and throws if several
            // do; the null case becomes a KeyNotFoundException naming the id.
            if (tenant == null)
            {
                throw new KeyNotFoundException(string.Format(Properties.Resources.JtlWawiFactory_GetElementByMandant_Kein_Mandant_mit_dem_Schlüssel__0__gefunden_, tenantId));
            }
            return factory.GetTenantBasedConnectionString(tenant.DB);
        }

        protected BaseDbContext(string tenantDb) : base(GetConnectionString(tenantDb))
        {
        }
        protected BaseDbContext(string tenantDb, DbCompiledModel model) : base(GetConnectionString(tenantDb), model)
        {
        }
        internal static string GetConnectionString(string tenantDb)
        {
            var factory = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(BaseDbContext)).Resolve<IDatabaseSettingsService>();
            // A null or empty name falls back to the default connection string, like tenant 0.
            if (string.IsNullOrEmpty(tenantDb)) return factory.ConnectionString;
            return factory.GetTenantBasedConnectionString(tenantDb);
        }
    }
}
