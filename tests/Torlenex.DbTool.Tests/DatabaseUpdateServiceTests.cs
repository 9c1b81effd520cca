/*
 * Exports three migration plugins through MEF (two versions of one core module, one
 * tenant-specific module) and swaps in a tenant service whose master database cannot be reached,
 * then tests how the database update service finds, orders, applies and compares those plugins.
 * All tests share ServiceLocator.Default, which the static constructor sets up once. Tests that
 * apply a module without a database pass, and a module that reaches for the master database fails
 * fast and stays due.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Catel.IoC;
using Torlenex.DbTool;
using Torlenex.DbTool.DbMigration;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.DbTool.Tests
{
    public abstract class TestMigration : DbMigrationPlugin
    {
        /// <summary>
        /// Fixed ids let tests address a module; both Core versions share CoreId, so one id can
        /// stand for two plugins.
        /// </summary>
        public static readonly Guid CoreId = new Guid("11111111-1111-1111-1111-111111111111");
        public static readonly Guid ShopId = new Guid("22222222-2222-2222-2222-222222222222");

        protected TestMigration(Guid id, string name, Version version, bool tenant, string info) : base(id, name, version, tenant, info) { }

        /// <summary>
        /// No assemblies and one trivial statement: a plugin only carries identity, version and
        /// tenant flag.
        /// </summary>
        public override IEnumerable<IDbAssembly> GetAssemblies() => Enumerable.Empty<IDbAssembly>();

        public override IEnumerable<string> GetSqlStatements() => new[] { "SELECT 1" };
    }

    [Export(typeof(IDbMigrationPlugin))]
    public class CoreV1Migration : TestMigration { public CoreV1Migration() : base(CoreId, "Core", new Version(1, 0, 0, 0), false, null) { } }

    [Export(typeof(IDbMigrationPlugin))]
    public class CoreV2Migration : TestMigration { public CoreV2Migration() : base(CoreId, "Core", new Version(2, 0, 0, 0), false, "2.0.0.0") { } }

    [Export(typeof(IDbMigrationPlugin))]
    public class ShopMigration : TestMigration { public ShopMigration() : base(ShopId, "Shop", new Version(1, 5, 0, 0), true, null) { } }

    /// <summary>Not exported: only the tests that build it see it.</summary>
    public class VersionedMigration : TestMigration { public VersionedMigration(Version version) : base(CoreId, "Core", version, false, null) { } }

    /// <summary>Master database on a port nothing listens on; no tenants.</summary>
    public class UnreachableTenantService : IDatabaseTenantService
    {
        public string ApplicationName => "DbToolTests";
        /// <summary>
        /// Port 1 with a two-second connect timeout turns any attempt on the master database into a
        /// quick DbException.
        /// </summary>
        public string MasterDatabase => "Data Source=127.0.0.1,1;Initial Catalog=QuareZo;User ID=sa;Password=none;Connect Timeout=2";
        public string TenantTable => "Tenant";
        public Type TenantEntityType => typeof(object);
        public IEnumerable<ITenant> Tenants => Enumerable.Empty<ITenant>();
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters because every test here
    /// reads or changes the static ServiceLocator.Default.
    /// </summary>
    [Collection("Locator")]
    public class DatabaseUpdateServiceTests
    {
        /// <summary>
        /// Runs once before the first test: MEF must be initialized before the update service is
        /// resolved, or the exported plugins are not found.
        /// </summary>
        static DatabaseUpdateServiceTests()
        {
            ServiceLocator.Default.UseUtils();
            ServiceLocator.Default.ResolveType<IMefModuleService>().Initialize(true);
            ServiceLocator.Default.RegisterType<IDatabaseTenantService, UnreachableTenantService>();
        }

        [Fact]
        public void ModuleRegistersTheUpdateService_WhichFindsThePluginsAndRunsCoreModulesFirst()
        {
            var service = ServiceLocator.Default.ResolveType<IDatabaseUpdateService>();

            // Modules holds one entry per id, so the two Core plugins give one "Core"; ordering by
            // key puts CoreId (1111…) before ShopId (2222…).
            Assert.Equal(new[] { "Core", "Shop" }, service.Modules.OrderBy(x => x.Key).Select(x => x.Value));
            Assert.True(service.IsUpdateNeeded());

            var update = new DatabaseUpdateService();
            // Registering Shop as a core module moves it ahead of the plugins that would otherwise
            // come first.
            update.RegisterCoreModules<ShopMigration>();
            // The others follow in MigrationVersion order; a missing VersionInfo is the version's four parts.
            Assert.Equal(new[] { "ShopMigration", "CoreV1Migration", "CoreV2Migration" }, update.GetPendingPlugins().Select(x => x.GetType().Name));
            Assert.Equal("1.0.0.0", update.GetPendingPlugins(TestMigration.CoreId).First().VersionInfo);
        }

        [Fact]
        public void RegisterCoreModules_ThrowsForAnUnknownOrAmbiguousModule()
        {
            var update = new DatabaseUpdateService();

            Assert.ThrowsAny<Exception>(() => update.RegisterCoreModules(Guid.NewGuid()));
            // CoreId matches both Core plugins, so it cannot name a single module.
            Assert.Throws<InvalidOperationException>(() => update.RegisterCoreModules(TestMigration.CoreId));
            Assert.ThrowsAny<Exception>(() => update.RegisterCoreModules("No.Such.Namespace"));
            update.RegisterCoreModules(TestMigration.ShopId);
            Assert.Equal("ShopMigration", update.GetPendingPlugins().First().GetType().Name);
        }

        [Fact]
        public void UpdateDatabase_RecordsAnAppliedModule_AndKeepsAFailedOneDue()
        {
            var update = new DatabaseUpdateService();
            var modules = new List<string>();
            var percents = new List<decimal>();
            // The handlers only collect what the update reports, so the test can check progress
            // afterwards.
            update.RegisterModuleNameUpdateHandler(modules.Add);
            update.RegisterPercentageUpdateHandler(percents.Add);

            // Tenant-specific with no tenant databases: nothing to run, the module counts as applied.
            Assert.Empty(update.UpdateDatabase(TestMigration.ShopId));
            Assert.False(update.IsUpdateNeeded(TestMigration.ShopId));
            Assert.Equal(new Version(1, 5, 0, 0), update.ModuleVersion.Single(x => x.Key == TestMigration.ShopId).Value);
            Assert.Equal(100m, percents.Last());

            // The core module needs the master database, which cannot be reached here.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => update.UpdateDatabase());
            // The filter skips any null names sent to the handler; the last real name shows Core
            // was being applied when the failure came.
            Assert.Equal("Core", modules.Last(x => x != null));
            // The failed module is not recorded, so both the module and the whole update stay due.
            Assert.True(update.IsUpdateNeeded(TestMigration.CoreId));
            Assert.True(update.IsUpdateNeeded());
        }

        [Fact]
        public void PluginCompare_SortsNullFirstAndRefusesOtherTypes()
        {
            var plugin = new CoreV2Migration();

            // A null plugin sorts first, so any plugin compares greater than it.
            Assert.Equal(1, plugin.CompareTo((IDbMigrationPlugin)null));
            Assert.Throws<ArgumentException>(() => plugin.CompareTo((object)"2.0.0.0"));
            Assert.True(plugin.CompareTo((object)new CoreV1Migration()) > 0);
        }

        [Fact]
        public void PluginCompare_OrdersByVersionNumbers_NotByText()
        {
            var plugins = new IDbMigrationPlugin[] { new VersionedMigration(new Version(1, 10)), new VersionedMigration(new Version(1, 9)) };

            // Compared as versions, minor 9 is less than 10, so 1.9 comes first; as text "1.10"
            // would sort before "1.9".
            Assert.Equal(new[] { "1.9", "1.10" }, plugins.OrderBy(x => x, Comparer<IDbMigrationPlugin>.Default).Select(x => x.VersionInfo));
        }
    }
}
