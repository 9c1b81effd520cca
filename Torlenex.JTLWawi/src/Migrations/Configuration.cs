/*
 * Sets up Entity Framework migrations for QuareZoDbContext under a fixed context key; Seed inserts
 * no data.
 */
using System.Data.Entity.Migrations;

namespace Torlenex.JTLWawi.Migrations
{
    using System.Data.Entity;

    internal sealed class Configuration : DbMigrationsConfiguration<Torlenex.JTLWawi.QuareZoDbContext>
    {
        public Configuration()
        {
            ContextKey = "Torlenex.JTLWawi.QuareZoDbContext";
        }

        protected override void Seed(Torlenex.JTLWawi.QuareZoDbContext context)
        {
        }
    }
}
