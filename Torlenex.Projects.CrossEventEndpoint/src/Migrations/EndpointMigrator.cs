/*
 * Initializer that migrates the database to the latest Configuration version, using the connection
 * of the context being initialized.
 */
using System.Data.Entity;
using Torlenex.Projects.CrossEventEndpoint.Storage;

namespace Torlenex.Projects.CrossEventEndpoint.Migrations
{
    internal class EndpointMigrator : MigrateDatabaseToLatestVersion<EndpointDbContext, Configuration>
    {
        public EndpointMigrator() : base(true)
        {

        }
    }
}
