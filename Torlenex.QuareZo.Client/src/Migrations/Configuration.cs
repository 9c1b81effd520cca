/*
 * Configures Entity Framework migrations for ClientDbContext, turning off automatic migrations so
 * schema changes come only from explicit migration classes.
 */
using System.Data.Entity.Migrations;
using Torlenex.QuareZo.Client.Service;

namespace Torlenex.QuareZo.Client.Migrations {
    internal sealed class Configuration : DbMigrationsConfiguration<ClientDbContext> {
        public Configuration() {
            AutomaticMigrationsEnabled = false;
            // Migration history rows are matched by this key, so changing it separates existing
            // history from this configuration.
            ContextKey = "Torlenex.QuareZo.Client.New.ClientDbContext";
        }
        protected override void Seed(ClientDbContext context) { }
    }
}
