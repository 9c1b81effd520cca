/*
 * Database initializer that upgrades IceDbContext's database to the latest migration.
 */
using System.Data.Entity;
using Torlenex.Projects.InterCompanyExchange.Storage;

namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    internal class Migration : MigrateDatabaseToLatestVersion<IceDbContext, Configuration>
    {
        /// <summary>
        /// True makes EF use the connection of the context being initialized.
        /// </summary>
        public Migration() : base(true)
        {
        }
    }
}
