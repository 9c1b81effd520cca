/*
 * Database initializer that upgrades the database to the latest migration; passing true makes it
 * use the context's own connection string.
 */
using System.Data.Entity;
using Torlenex.QuareZo.Client.Service;

namespace Torlenex.QuareZo.Client.Migrations {
    internal sealed class Migration : MigrateDatabaseToLatestVersion<ClientDbContext, Configuration> {
        public Migration() : base(true) { }
    }
}
