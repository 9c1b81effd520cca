/*
 * Entity Framework context that exposes the rule, target and entry tables. The static constructor
 * installs LoggingMigrator as the database initializer once per process, before the first instance
 * is built. OnModelCreating adds the many-to-many link between targets and rules.
 */
using System.Data.Entity;
using Torlenex.QuareZo.Logging.Migrations;
using Torlenex.QuareZo.Logging.Models;

namespace Torlenex.QuareZo.Logging.Storage
{
    public class LoggingDbContext : DbContext
    {
        #region Constructors and Destructors

        /// <summary>
        /// The parameterless constructor leaves the connection to DbContext's default lookup by
        /// context name.
        /// </summary>
        public LoggingDbContext()
        {
        }

        public LoggingDbContext(string nameOrConnectionString)
                : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// A static constructor runs only once, so the initializer is never registered twice.
        /// </summary>
        static LoggingDbContext()
        {
            Database.SetInitializer(new LoggingMigrator());
        }
        #endregion

        #region Public Properties

        public IDbSet<LogRule> LogRules { get; set; }
        public IDbSet<LogTarget> LogTargets { get; set; }
        public IDbSet<LogEntry> LogEntries { get; set; }
        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<LogRule>();
            // Targets and rules are many-to-many; the link table is "LogTargetToLogRule" in schema
            // "Torlenex".
            modelBuilder.Entity<LogTarget>().HasMany(x => x.LogRules).WithMany(y => y.LogTargets).Map(x => { x.ToTable("LogTargetToLogRule", "Torlenex"); });
            modelBuilder.Entity<LogEntry>();
        }
    }
}
