/*
 * An Entity Framework 6 context over the Filters set that migrates its database to the latest
 * migration on first use and takes its connection string by default, by mandant id or by database
 * name.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Data.Linq;
using Torlenex.JTLWawi.Migrations;

namespace Torlenex.JTLWawi
{
    public class QuareZoDbContext : DbContext
    {
        /// <summary>
        /// Runs once per AppDomain before the first instance is built, so the initializer is
        /// registered before any query triggers database initialization.
        /// </summary>
        static QuareZoDbContext()
        {
            // Set the database initializer to use the MigrateDatabaseToLatestVersion<T> initializer
            System.Data.Entity.Database.SetInitializer(new MigrateDatabaseToLatestVersion<QuareZoDbContext, Configuration>());
        }

        public QuareZoDbContext()
            : base(BaseDbContext.GetConnectionString()) { }

        /// <summary>
        /// Overloads taking a DbCompiledModel reuse that prebuilt model, so OnModelCreating is not
        /// run for them.
        /// </summary>
        protected QuareZoDbContext(DbCompiledModel model)
            : base(BaseDbContext.GetConnectionString(), model) { }

        public QuareZoDbContext(int mandantId)
            : base(BaseDbContext.GetConnectionString(mandantId)) { }

        public QuareZoDbContext(int mandantId, DbCompiledModel model)
            : base(BaseDbContext.GetConnectionString(mandantId), model) { }

        public QuareZoDbContext(string database)
            : base(BaseDbContext.GetConnectionString(database)) { }

        public QuareZoDbContext(string database, DbCompiledModel model)
            : base(BaseDbContext.GetConnectionString(database), model) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {

            // Keeps IsDirty and IsReadOnly of Catel ModelBase subclasses out of the mapping, so
            // they are not mapped as columns.
            modelBuilder.Types()
                    .Where(t => t.IsSubclassOf(typeof(Catel.Data.ModelBase)))
                        .Configure(c => c.Ignore("IsDirty"));

            modelBuilder.Types()
                .Where(t => t.IsSubclassOf(typeof(Catel.Data.ModelBase)))
                .Configure(c => c.Ignore("IsReadOnly"));

            base.OnModelCreating(modelBuilder);

            // Registers Filter explicitly as an entity, in addition to its exposure through the
            // Filters DbSet.
            modelBuilder.Entity<Filter>();
        }

        public DbSet<Filter> Filters { get; set; }
    }
}
