using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Torlenex.QuareZo.SqlScriptAssetLoader.Services;
using Torlenex.QuareZo.SqlScriptAssetLoader.Storage;
using Torlenex.Utils.Versioning;
using Xunit;

namespace SqlScriptAssetLoaderPlugin.Tests
{
    public class SqlScriptAssetLoaderTests
    {
        /// <summary>
        /// Contexts built with the same name share one in-memory database; the reopened context
        /// below relies on this.
        /// </summary>
        private static SqlScriptDbContext InMemoryContext(string name)
            => new SqlScriptDbContext(new DbContextOptionsBuilder<SqlScriptDbContext>().UseInMemoryDatabase(name).Options);

        [Fact]
        public void StorageService_RecordsAScriptOnce_AndMatchesNormalizedVersionsPerProgramAndRange()
        {
            // A fresh name keeps this test's rows away from other tests.
            var name = Guid.NewGuid().ToString();
            var range = VersionRange.Parse("[1.0, 2.0)");
            using (var service = new SqlInitStorageService(InMemoryContext(name)))
            {
                Assert.False(service.IsInitializedAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", range).GetAwaiter().GetResult());
                // Asking for the date of a script that was never recorded throws rather than
                // returning a default.
                Assert.Throws<InvalidOperationException>(() => service.GetInitializeDateAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", range).GetAwaiter().GetResult());

                // Stored normalised. "1.2" and "1.2.0+build7" both become "1.2.0", and "[1.0,
                // 2.0)" and "[1.0.0, 2.0.0)" both become "[1.0.0, 2.0.0)". That is why only one
                // row results.
                service.SetInitializedAsync("init.sql", XSemVersion.Parse("1.2"), "Wawi", range).GetAwaiter().GetResult();
                var first = service.GetInitializeDateAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", range).GetAwaiter().GetResult();
                // A second record of the same application keeps the first one.
                service.SetInitializedAsync("init.sql", XSemVersion.Parse("1.2.0+build7"), "Wawi", VersionRange.Parse("[1.0.0, 2.0.0)")).GetAwaiter().GetResult();

                Assert.True(service.IsInitializedAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", range).GetAwaiter().GetResult());
                Assert.Equal(first, service.GetInitializeDateAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", range).GetAwaiter().GetResult());
                // The program identifier is part of the key.
                Assert.False(service.IsInitializedAsync("init.sql", XSemVersion.Parse("1.2.0"), "Other", range).GetAwaiter().GetResult());
                // The version range is part of the key too; a wider range is a different record.
                Assert.False(service.IsInitializedAsync("init.sql", XSemVersion.Parse("1.2.0"), "Wawi", VersionRange.Parse("[1.0, 3.0)")).GetAwaiter().GetResult());
            }

            using (var ctx = InMemoryContext(name))
            {
                var row = ctx.ScriptInitEntities.Single();
                Assert.Equal(("1.2.0", "[1.0.0, 2.0.0)"), (row.Version, row.SupportedVersionRange));
            }
        }

        [Fact]
        public void Migrations_BuildTheTrackingTableInTheTorlenexSchema()
        {
            // Pointed at this machine; generating the script needs no server.
            using (var ctx = new SqlScriptDbContext(new DbContextOptionsBuilder<SqlScriptDbContext>().UseSqlServer("Server=127.0.0.1,1;Database=none").Options))
            {
                // Listed in identifier order; a new migration must be added to this list.
                Assert.Equal(new[] { "20181126095928_Initial", "20181126130327_MissingFields" }, ctx.Database.GetMigrations().ToArray());

                var script = ctx.GetService<IMigrator>().GenerateScript();

                Assert.Contains("CREATE TABLE [Torlenex].[SqlScriptInitialization]", script);
                // The unique index covers the same four values the lookups above match on.
                Assert.Contains("CREATE UNIQUE INDEX [IX_SqlScriptInitialization_Name_Version_ProgrammIdentifier_SupportedVersionRange]", script);
                // The model still matches the last migration's snapshot.
                Assert.False(ctx.GetService<IMigrationsModelDiffer>().HasDifferences(ctx.GetService<IMigrationsAssembly>().ModelSnapshot.Model, ctx.Model));
            }
        }
    }
}
