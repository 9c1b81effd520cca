/*
 * Migration settings for the reset context, applied by the initializer that the context installs.
 */
namespace Torlenex.Projects.ScUnkownProductResetter.Migrations
{
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<Torlenex.Projects.ScUnkownProductResetter.Data.VcResetContext>
    {
        public Configuration()
        {
            // Schema changes come only from explicit migration classes, never from automatic model
            // diffs.
            AutomaticMigrationsEnabled = false;
            ContextKey = "Torlenex.Projects.ScUnkownProductResetter.Migrations.Configuration";
        }

        protected override void Seed(Torlenex.Projects.ScUnkownProductResetter.Data.VcResetContext context)
        {
        }
    }
}
