/*
 * Configures Entity Framework migrations for LoggingDbContext with automatic migrations turned
 * off, and seeds four log targets and two log rules, each with a fixed Guid. Each target or rule
 * is added only if no stored row already has its Id. Targets are saved first, so the rules can
 * attach the stored target entities, which are fetched back by Id.
 */
namespace Torlenex.QuareZo.Logging.Migrations
{
    using Models;
    using Storage;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Linq;

    internal sealed class Configuration : DbMigrationsConfiguration<LoggingDbContext>
    {
        public Configuration()
        {
            // Schema changes come only from explicit migration classes such as LogEntryChanges.
            AutomaticMigrationsEnabled = false;
        }

        /// <summary>
        /// Seed can run again on later migrations, so every insert below is guarded by an Id check.
        /// </summary>
        protected override void Seed(LoggingDbContext context)
        {
            var console = new LogTarget() { Id = Guid.Parse("AFD16DEA-B613-4FE3-B7B4-8513A9FB7503"), Name = "consoleAsync", Type = "ColoredConsole" };
            var file = new LogTarget() { Id = Guid.Parse("3FDD4D91-5ED9-4553-90E7-E5489D2D2A2C"), Name = "fileAsync", Type = "File" };
            var database = new LogTarget() { Id = Guid.Parse("D345E66A-1011-43D5-8BA5-1EA84BAAB513"), Name = "databaseAsync", Type = "Database" };
            var network = new LogTarget() { Id = Guid.Parse("D5752F09-D4A4-4AA5-9F3F-EBD0C8254FA4"), Name = "networkTargetAsync", Type = "Network" };

            // Without this check a rerun would try to insert a second row with the same key.
            if (!context.LogTargets.Any(x => x.Id == console.Id))
            {
                context.LogTargets.Add(console);
            }

            if (!context.LogTargets.Any(x => x.Id == file.Id))
            {
                context.LogTargets.Add(file);
            }

            if (!context.LogTargets.Any(x => x.Id == database.Id))
            {
                context.LogTargets.Add(database);
            }

            if (!context.LogTargets.Any(x => x.Id == network.Id))
            {
                context.LogTargets.Add(network);
            }

            // Saving here lets the Single queries below find targets that were only just added in
            // this call.
            context.SaveChanges();

            // The main rule enables all six levels and sends entries to the console, network and
            // file targets.
            var mainRule = new LogRule()
            {
                Enabled = true,
                Sort = Int32.MaxValue,
                Pattern = "*",
                Id = Guid.Parse("DC7D866F-B5D0-4640-AA07-FD09851EA298")
            };
            mainRule.Levels.Debug = true;
            mainRule.Levels.Info = true;
            mainRule.Levels.Trace = true;
            mainRule.Levels.Warn = true;
            mainRule.Levels.Error = true;
            mainRule.Levels.Fatal = true;
            // Single throws if the target is absent or duplicated; it attaches the stored entity
            // instead of the local instance.
            mainRule.LogTargets.Add(context.LogTargets.Single(x => x.Id == console.Id));
            mainRule.LogTargets.Add(context.LogTargets.Single(x => x.Id == network.Id));
            mainRule.LogTargets.Add(context.LogTargets.Single(x => x.Id == file.Id));

            // The database rule enables only Warn, Error and Fatal, and sends entries only to the
            // database target.
            var dbRule = new LogRule()
            {
                Enabled = true,
                Sort = Int32.MaxValue,
                Pattern = "*",
                Id = Guid.Parse("8670F29D-789B-4538-B053-7228A163C629")
            };
            dbRule.Levels.Warn = true;
            dbRule.Levels.Error = true;
            dbRule.Levels.Fatal = true;
            dbRule.LogTargets.Add(context.LogTargets.Single(x => x.Id == database.Id));

            // Both rules are built each time, but an existing rule row keeps its stored levels and
            // targets.
            if (!context.LogRules.Any(x => x.Id == mainRule.Id))
            {
                context.LogRules.Add(mainRule);
            }

            if (!context.LogRules.Any(x => x.Id == dbRule.Id))
            {
                context.LogRules.Add(dbRule);
            }

        }
    }
}
