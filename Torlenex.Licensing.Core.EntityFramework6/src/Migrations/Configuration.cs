/*
 * Settings for migrating LicenseDbContext. Only explicit migration classes change the schema, and
 * Seed adds no data.
 */
namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    
    internal sealed class Configuration : DbMigrationsConfiguration<LicenseDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            // Tags this context's rows in the migration history table, so its applied migrations
            // are told apart from other contexts sharing the database.
            ContextKey = "Torlenex.Licensing.Core.EntityFramework6.Migrations.LicenseDbContext";
        }

        protected override void Seed(LicenseDbContext context)
        {
        }
    }
}
