/*
 * Configures EF6 migrations for IceDbContext, allowing automatic migrations and seeding nothing.
 */
using System.Data.Entity.Migrations;
using Torlenex.Projects.InterCompanyExchange.Storage;

namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<IceDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // History rows are matched under this key rather than the context type name; changing
            // it orphans existing migration history.
            ContextKey = "Torlenex.Projects.TenantExchange.Storage.WelnefenDbContext";
        }

        protected override void Seed(IceDbContext context)
        {
        }

       
    }
}
