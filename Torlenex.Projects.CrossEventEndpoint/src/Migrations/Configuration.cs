/*
 * Migrations settings for EndpointDbContext: schema changes are applied automatically, and
 * migration history rows are matched by the fixed ContextKey, so changing that string detaches the
 * existing history.
 */
using System.Data.Entity.Migrations;
using Torlenex.Projects.CrossEventEndpoint.Storage;

namespace Torlenex.Projects.CrossEventEndpoint.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<EndpointDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            ContextKey = "Torlenex.Projects.WorkflowEndpoint.Storage.EndpointDbContext";
        }

        protected override void Seed(EndpointDbContext context)
        {
        }
    }
}
