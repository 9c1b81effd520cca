/*
 * Replaces Entity Framework 6 migration-history rows with VmHistoryRow records that also store a
 * creation time, a module assembly name and that assembly's informational version. OnModelCreating
 * maps the history rows to a table named "DatabaseVersion" in the context's default schema and
 * registers the derived row type. Every SaveChanges overload runs MergeAddedData before the base
 * save, which swaps each newly added history row for an enriched VmHistoryRow. The Type given to
 * the constructor supplies the assembly details and may be null.
 */
namespace Torlenex.DbTool.History
{
    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel.Reflection;       

    public class VmHistoryDbContext : System.Data.Entity.Migrations.History.HistoryContext
    {
        /// <summary>
        /// Its assembly supplies Module and SoftwareVersion; when it is null, Module stays null and
        /// SoftwareVersion becomes an empty string.
        /// </summary>
        private readonly Type _type; 

        public VmHistoryDbContext(DbConnection existingConnection, string defaultSchema, Type type) : base(existingConnection, defaultSchema)
        {
            _type = type;
        }
                
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<System.Data.Entity.Migrations.History.HistoryRow>().ToTable("DatabaseVersion", this.DefaultSchema);
            // Registering the derived type lets Entity Framework store VmHistoryRow instances
            // through the same History set.
            modelBuilder.Entity<VmHistoryRow>();
        }

        public override int SaveChanges()
        {
            MergeAddedData();
            return base.SaveChanges();
        }

        public override Task<int> SaveChangesAsync()
        {
            MergeAddedData();
            return base.SaveChangesAsync();
        }

        public override Task<int> SaveChangesAsync(CancellationToken cancellationToken)
        {
            MergeAddedData();
            return base.SaveChangesAsync(cancellationToken);
        }

        private void MergeAddedData()
        {
            this.ChangeTracker.DetectChanges();
            // DetectChanges runs first so that rows added without tracking notifications are still
            // seen as Added; ToArray snapshots the entries because the loop adds new ones to the
            // tracker.
            foreach (var entry in this.ChangeTracker.Entries().Where(x => x.State == EntityState.Added).ToArray())
            {
                // The pattern also matches VmHistoryRow entries, since that class derives from
                // HistoryRow; the snapshot keeps the replacements added here from being visited
                // again.
                if (entry.Entity is System.Data.Entity.Migrations.History.HistoryRow row)
                {
                    // The original entry is detached so it is not inserted. Only the
                    // replacement VmHistoryRow is saved.
                    entry.State = EntityState.Detached;
                    // Created takes the UTC time of the save, not the time the original row was
                    // added.
                    this.History.Add(new VmHistoryRow()
                                         {
                                             ContextKey = row.ContextKey,
                                             MigrationId = row.MigrationId,
                                             Created = DateTime.UtcNow,
                                             ProductVersion = row.ProductVersion,
                                             Model = row.Model,
                                             Module = _type?.Assembly.FullName,
                                             SoftwareVersion = _type?.Assembly.InformationalVersion() ?? ""
                                         });
                }
            }
        }
    }
}
