/*
 * Configures Entity Framework migrations for SettingsDbContext, so schema changes come only from
 * explicit migration classes.
 */
namespace Torlenex.SettingsProvider.Migrations
{
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<SettingsDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            // Marks this context's rows in the migration history table.
            ContextKey = "Torlenex.SettingsProvider.SettingsDbContext";
        }

        protected override void Seed(SettingsDbContext context)
        {
        }
    }
}
