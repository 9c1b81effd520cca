/*
 * Initializer that migrates SettingsDbContext's database to the latest migration, using the
 * connection of the context being initialized.
 */
namespace Torlenex.SettingsProvider.Migrations
{
    using System.Data.Entity;

    internal class Migration : MigrateDatabaseToLatestVersion<SettingsDbContext, Configuration>
    {
        public Migration() : base(true)
        {
        }
    }
}
