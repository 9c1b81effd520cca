/*
 * Configures Entity Framework migrations for JobLogContext and supplies an initializer that
 * applies them.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using Data;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<JobLogContext>
    {
        public Configuration()
        {
            // With automatic migrations off, each schema change must come from an explicit
            // migration class.
            AutomaticMigrationsEnabled = false;
            ContextKey = "Torlenex.Core.Store.Impl.Storage.JobLogContext";
            MigrationsDirectory = "JobLogMigrations";
        }

        protected override void Seed(JobLogContext context)
        {
            //  This method will be called after migrating to the latest version.
        }
    }

    internal class JobLogMigrator : MigrateDatabaseToLatestVersion<JobLogContext, Configuration>
    {
        /// <summary>
        /// Passing true makes the initializer connect through the context that triggered it rather
        /// than a named connection string.
        /// </summary>
        public JobLogMigrator() : base(true)
        {
        }
    }
}
