/*
 * Sets up Entity Framework migrations for JtlDbContext, with automatic migrations turned off and a
 * seed step that adds no data.
 */
using System.Data.Entity.Migrations;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Migrations {
    internal sealed class Configuration : DbMigrationsConfiguration<JtlDbContext> {
        public Configuration() {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(JtlDbContext context) {}
    }
}
