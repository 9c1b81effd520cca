/*
 * Defines the Entity Framework 6 context for the supplier configuration data and a nested factory
 * that creates it. Each constructor first points older migration-history rows at this context's
 * type name and then lets Entity Framework open the model built in OnModelCreating.
 * OnModelCreating excludes Catel bookkeeping properties from mapping and declares each
 * supplier-owned child table with its foreign key. The factory chooses a connection from the
 * logged-in tenant, or a fixed local server when it has no login manager. It can hold back new
 * contexts while a scope from SuspendRecreate is open.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.Threading;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Data;

namespace Torlenex.Projects.SupplyConnect.Storage
{
    internal class VcDbContext : BaseDbContext
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(VcDbContext));
        /// <summary>
        /// Both constructors run PreInitialize, so the history rewrite happens on each context
        /// instance, not only once per process.
        /// </summary>
        private VcDbContext(DbConnectionStringBuilder dbcsb) : base(dbcsb)
        {
            PreInitialize();
        }

        private VcDbContext(string database) : base(database)
        {
            PreInitialize();
        }

        public DbSet<SupplierModel> Vendors { get; set; }

        public DbSet<PriceBeatifierModel> PriceBeatifiers { get; set; }

        public DbSet<PriceCalculationModel> PriceCalculations { get; set; }

        public DbSet<ProductFilterModel> ProductFilters { get; set; }
        public DbSet<CategoryFilterModel> CategoryFilters { get; set; }

        public DbSet<PluginPropertiesModel> PluginPropertieses { get; set; }

        public DbSet<PluginModel> Plugins { get; set; }

        public DbSet<MappedSupplierModel> MappedSuppliers { get; set; }

        public DbSet<AvailabilityMappingModel> AvailabilityMappings { get; set; }

        public DbSet<SupplierMappingFieldConfiguration> SupplierMappingFieldConfigurations { get; set; }

        public DbSet<SupplierMappingFieldConfigurationEntity> SupplierMappingFieldConfigurationEntities { get; set; }
        
        public DbSet<CachedItem> CachedItems { get; set; }

        public DbSet<CachedSupplier> CachedSuppliers { get; set; }

        /// <summary>
        /// EF6 keys __MigrationHistory rows by context key, which defaults to the context's full
        /// type name. Rows written under the two earlier namespaces are renamed here so existing
        /// databases still match their applied migrations. If Open fails, a warning is logged and
        /// the update is still tried. A failure there is also only logged, so neither failure stops
        /// the constructor.
        /// </summary>
        private void PreInitialize()
        {
            using (IDbCommand cmd = Database.Connection.CreateCommand())
            {
                try
                {
                    cmd.Connection.Open();
                }
                catch (Exception ex)
                {
                    logger.WarnFormat("Verbindung konnte nicht aufgebaut werden. {0}", ex, ex.Message);
                }

                // Matches only the two listed keys, so rerunning the statement after rows are
                // renamed changes nothing.
                cmd.CommandText = "UPDATE [dbo].[__MigrationHistory] SET ContextKey = 'Torlenex.Projects.SupplyConnect.Storage.VcDbContext' where ContextKey IN ('Torlenex.Projects.VendorConnect.Storage.VcDbContext','Torlenex.Projects.VeloConnect.Storage.VcDbContext')";

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    logger.WarnFormat("MigrationHistory konnte nicht aktuallisiert werden. {0}", ex, ex.Message);
                }
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Variationen
            modelBuilder.ComplexType<VariationConfiguration>()
                .Ignore(x => x.IsDirty)
                .Ignore(x => x.IsReadOnly);

            // DeliveryStateModel and PropertyIgnoreModel have no DbSet but are configured here
            // because SupplierModel reaches them through navigations.
            modelBuilder.Entity<SupplierModel>().IgnoreCatelProperties();
            modelBuilder.Entity<PriceBeatifierModel>().IgnoreCatelProperties();
            modelBuilder.Entity<PriceCalculationModel>().IgnoreCatelProperties();
            modelBuilder.Entity<ProductFilterModel>().IgnoreCatelProperties();
            modelBuilder.Entity<CategoryFilterModel>().IgnoreCatelProperties();
            modelBuilder.Entity<PluginPropertiesModel>().IgnoreCatelProperties();
            modelBuilder.Entity<PluginModel>().IgnoreCatelProperties();
            modelBuilder.Entity<DeliveryStateModel>().IgnoreCatelProperties();
            modelBuilder.Entity<PropertyIgnoreModel>().IgnoreCatelProperties();
            modelBuilder.Entity<AvailabilityMappingModel>().IgnoreCatelProperties();
            modelBuilder.Entity<MappedSupplierModel>().IgnoreCatelProperties();
            modelBuilder.Entity<SupplierMappingFieldConfiguration>().IgnoreCatelProperties();
            modelBuilder.Entity<SupplierMappingFieldConfigurationEntity>().IgnoreCatelProperties();


            // WithRequired makes SupplierId non-nullable on the child. Under EF6's default cascade
            // convention, deleting a supplier also deletes these rows.
            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.PriceCalculations)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.ProductFilters)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);
            
            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.CategoryFilters)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.Plugins)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.DeliveryStateModels)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            // Properties and, further down, AvailibilityMappings use WithOptional, so their
            // SupplierId may be null and such rows can exist without a supplier.
            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.Properties)
                .WithOptional()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.PropertiesIgnore)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.AvailibilityMappings)
                .WithOptional()
                .HasForeignKey(x => x.SupplierId);

            // Beautifier rows hang off a price calculation through CalculationId, not off the
            // supplier directly.
            modelBuilder.Entity<PriceCalculationModel>()
                .HasMany(x => x.PriceBeatifiers)
                .WithRequired()
                .HasForeignKey(x => x.CalculationId);

            modelBuilder.Entity<PluginModel>()
                .HasMany(x => x.Properties)
                .WithOptional()
                .HasForeignKey(x => x.PluginId);
            
            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.MappedSuppliers)
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);


            modelBuilder.Entity<SupplierModel>()
                .HasMany(x => x.SourceEntityConfigurations)                                  
                .WithRequired()
                .HasForeignKey(x => x.SupplierId);

            modelBuilder.Entity<SupplierMappingFieldConfigurationEntity>()
                .HasMany(x => x.Properties)
                .WithRequired()
                .HasForeignKey(x => x.SupplierConfigTypeId);

            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// Serves both the application (IScContextFactory) and EF6 tooling (IDbContextFactory),
        /// which needs the parameterless constructor.
        /// </summary>
        internal class DbContextGenerator : IScContextFactory, IDbContextFactory<VcDbContext>
        {
            private readonly ILoginManager _loginManager;
            /// <summary>
            /// Catel's SynchronizationContext, used only as a lock flag that Create and CreateAsync
            /// poll.
            /// </summary>
            private readonly SynchronizationContext _synchronization = new SynchronizationContext();

            /// <summary>
            /// With no login manager, Create falls back to the fixed local connection string.
            /// </summary>
            public DbContextGenerator()
            {
                _loginManager = null;
            }

            public DbContextGenerator([NotNull] ILoginManager loginManager)
            {
                if (loginManager == null)
                {
                    throw new ArgumentNullException(nameof(loginManager));
                }

                _loginManager = loginManager;
            }

            /// <summary>
            /// Polls every 10 ms until no SuspendRecreate scope is held, blocking the calling
            /// thread meanwhile.
            /// </summary>
            public VcDbContext Create()
            {
                while (_synchronization.IsLockAcquired)
                {
                    ThreadHelper.Sleep(10);
                }

                if(_loginManager == null)
                    return new VcDbContext(new SqlConnectionStringBuilder(@"Server=.;Persist Security Info=true;Initial Catalog=QuareZo_SupplyConnect;User=sa;Password=<password>"));
                
                // The tenant's DB string goes to DbContext(string), which EF treats as a
                // connection-string name or a connection string.
                return new VcDbContext(_loginManager.LogtinTenant.DB);
            }

            /// <summary>
            /// Waits without blocking a thread, then calls Create, which checks the lock again
            /// before building the context.
            /// </summary>
            public async Task<VcDbContext> CreateAsync()
            {
                while (_synchronization.IsLockAcquired)
                {
                    await Task.Delay(10);
                }

                return Create();
            }

            /// <summary>
            /// Disposing the returned scope releases the lock and lets waiting Create calls go on.
            /// </summary>
            public IDisposable SuspendRecreate()
            {
                return _synchronization.AcquireScope();
            }

            /// <summary>
            /// Skips the suspend check and the login manager, passing tenantName straight to the
            /// string constructor.
            /// </summary>
            public VcDbContext Create(string tenantName)
            {
                return new VcDbContext(tenantName);
            }
        }
    }
}
