/*
 * Configures Entity Framework migrations for VcDbContext and provides an initializer that brings
 * the database up to the latest migration.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using Torlenex.Projects.SupplyConnect.Storage;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<VcDbContext>
    {
        public Configuration()
        {
            // Schema changes must come from explicit migration classes; model changes alone do not
            // alter the database.
            AutomaticMigrationsEnabled = false;
            // Migration history rows are matched by this key, so changing it would orphan existing
            // history.
            ContextKey = "Torlenex.Projects.SupplyConnect.Storage.VcDbContext";
        }

        protected override void Seed(VcDbContext context)
        {
           
        }
    }


    internal class Migrator : MigrateDatabaseToLatestVersion<VcDbContext, Configuration>
    {
        /// <summary>
        /// Passing true makes the initializer migrate through the connection of the context that
        /// triggered it.
        /// </summary>
        public Migrator()
            : base(true)
        { }
    }
}
