using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Catel.IoC;
using Moq;
using Torlenex.JTLWawi;
using Torlenex.SettingHelper;
using Xunit;

namespace QuareZo.Migrations.Tests
{
    /// <summary>
    /// No SQL Server runs here: EF gets the manifest token a SQL Server 2012 or later gives, without asking one.
    /// </summary>
    public sealed class SqlServer2012Configuration : DbConfiguration
    {
        public SqlServer2012Configuration()
        {
            SetManifestTokenResolver(new SqlServer2012());
        }

        private sealed class SqlServer2012 : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection) => "2012";
        }
    }

    /// <summary>
    /// Each EF6 migration configuration of the product, as MigrateDatabaseToLatestVersion hands it to EF's
    /// migrator: every migration in the configuration's migrations namespace carries the model EF applies with it,
    /// and the last one's is the model the context builds now, so that no model change is pending after it. The
    /// contexts point at a closed port; no migration is applied.
    /// </summary>
    public class MigrationSnapshotTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=QuareZo;User ID=sa;Password=x;Connect Timeout=1";

        public static IEnumerable<object[]> Configurations => new[]
        {
            "Torlenex.SettingsProvider.Migrations.Configuration, Torlenex.SettingsProvider",
            "Torlenex.Licensing.Core.EntityFramework6.Migrations.Configuration, Torlenex.Licensing.Core.EntityFramework6",
            "Torlenex.QuareZo.Client.Migrations.Configuration, Torlenex.QuareZo.Client",
            "Torlenex.QuareZo.Logging.Migrations.Configuration, Torlenex.QuareZo.Logging",
            "Torlenex.Projects.JobLog.JobLogMigrations.Configuration, Torlenex.Projects.JobLog",
            "Torlenex.Projects.InterCompanyExchange.Migrations.Configuration, Torlenex.Projects.InterCompanyExchange",
            "Torlenex.Projects.SupplyConnect.Migrations.Configuration, Torlenex.Projects.SupplyConnect",
            "Torlenex.Projects.ScUnkownProductResetter.Migrations.Configuration, Torlenex.Projects.ScUnkownProductResetter",
            "Torlenex.JTLWawi.Migrations.Configuration, Torlenex.JTLWawi",
            "Torlenex.JTLWawi.JtlWawi1_0.Migrations.Configuration, Torlenex.JTLWawi.JtlWawi1_0"
        }.Select(x => new object[] { x });

        /// <summary>The migrations as EF's migrator finds them, in Id order (Mono lists an assembly with WPF views only in part).</summary>
        internal static List<DbMigration> Migrations(DbMigrationsConfiguration configuration)
        {
            Type[] types;
            try { types = configuration.MigrationsAssembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var migrations = types.Where(t => t.Namespace == configuration.MigrationsNamespace && t.IsSubclassOf(typeof(DbMigration)) && typeof(IMigrationMetadata).IsAssignableFrom(t))
                                  .Select(t => (DbMigration)Activator.CreateInstance(t)).OrderBy(m => ((IMigrationMetadata)m).Id, StringComparer.Ordinal).ToList();
            Assert.NotEmpty(migrations);
            return migrations;
        }

        [SkippableTheory]
        [MemberData(nameof(Configurations))]
        public void Every_migration_carries_its_model_and_the_last_one_is_the_current_model(string configurationType)
        {
            var settings = new Mock<IDatabaseSettingsService>();
            settings.Setup(x => x.GetTenantBasedConnectionString(It.IsAny<string>())).Returns(ConnectionString);
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);

            var configuration = (DbMigrationsConfiguration)Activator.CreateInstance(Type.GetType(configurationType, true), true);
            var migrations = Migrations(configuration);

            // Read as EF reads them when it applies a migration.
            var getTarget = typeof(DbMigration).GetMethod("GetTargetModel", BindingFlags.Instance | BindingFlags.NonPublic);
            var targets = migrations.Select(m => getTarget.Invoke(m, null)).Select(v => (XDocument)v?.GetType().GetProperty("Model").GetValue(v)).ToList();
            Assert.All(targets, Assert.NotNull);

            // The model as EF's migrator takes it from the context (DbMigrator: context.GetModel()).
            // The tenant-based contexts take a database name, the others a connection string.
            var argument = typeof(BaseDbContext).IsAssignableFrom(configuration.ContextType) ? "QuareZo" : ConnectionString;
            XDocument current;
            using (var context = (DbContext)Activator.CreateInstance(configuration.ContextType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { argument }, null))
            using (var stream = new MemoryStream())
            {
                try
                {
                    using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
                    {
                        EdmxWriter.WriteEdmx(context, writer);
                    }
                }
                catch (Exception e) when (e is TypeLoadException || e is ReflectionTypeLoadException)
                {
                    // EF's model builder lists every type of the entities' assembly; Mono cannot load those with WPF bases.
                    Skip.If(Type.GetType("System.Windows.Controls.UserControl, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null,
                            "EF builds no model from an assembly with WPF views where WPF is missing (Mono)");
                    throw;
                }
                stream.Position = 0;
                current = XDocument.Load(stream);
            }

            Assert.Equal(current.ToString(), targets.Last().ToString());
        }
    }
}
