/*
 * Checks that the versionable SQL script service turns the script assets in a folder into
 * instances of the item type registered for a requested interface. A temporary folder receives two
 * JSON script containers and an unrelated text file. A fresh locator is then set up with the
 * utilities, and a folder provider is registered with its asset service. The test item reads its
 * container in ConnectAsync and throws there for one identifier, so the single result shows which
 * items the service keeps.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Utils.Assets;
using Torlenex.Utils.VersionedSql;
using Torlenex.Utils.VersionedSql.Dto;
using Xunit;

namespace Torlenex.Utils.Tests
{
    public class VersionedSqlTests
    {
        /// <summary>
        /// Registered implementation that connects without a database and answers identifier and
        /// script questions from its asset's container, while every reading call throws
        /// NotSupportedException.
        /// </summary>
        public class TestScriptItem : VersionableScriptItemBase
        {
            /// <summary>
            /// Filled in ConnectAsync, so Identifier, TargetProgrammIdentifier and GetExecScript
            /// must not be used before connecting.
            /// </summary>
            private VersionableSqlScriptContainer _container;

            public TestScriptItem(IAssetItem item, DbConnectionStringBuilder connectionString)
                : base(item, connectionString)
            {
            }

            public override Task ConnectAsync(CancellationToken cancellationToken = default)
            {
                _container = Item.GetObject<VersionableSqlScriptContainer>();
                // The identifier broken makes connecting fail, which lets the test show what the
                // service does with an item whose connection throws.
                if (_container.Identifier == "broken")
                {
                    throw new InvalidOperationException("no database");
                }

                return Task.FromResult(true);
            }

            public override string Identifier => _container.Identifier;

            public override string TargetProgrammIdentifier => _container.TargetProgrammIdentifier;

            public override string ContainerFile => Item.FileName;

            public override bool IsSupported => true;

            public override DbDataAdapter GetAdapter(params DbParameter[] parameters) => throw new NotSupportedException();

            /// <summary>
            /// Picks the one script whose version range contains 1.5. With the template below that
            /// is [1.0, 2.0), giving SELECT 1, while [2.0, ) does not match.
            /// </summary>
            public override string GetExecScript() => _container.Scripts.Single(x => x.CompatibleVersions.Satisfies(Versioning.XSemVersion.Parse("1.5"))).ExecutionScript;

            public override string GetInitScript() => null;

            public override DbDataReader GetReader(params DbParameter[] parameters) => throw new NotSupportedException();

            public override Task<DbDataReader> GetReaderAsync(CancellationToken cancellationToken = default, params DbParameter[] parameters) => throw new NotSupportedException();

            public override Task<DbDataReader> GetReaderAsync(Action<DbCommand> commandConfigure, CancellationToken cancellationToken = default, params DbParameter[] parameters) => throw new NotSupportedException();

            public override IReadOnlyDictionary<string, DbParameter> GetRegisteredParameters() => new Dictionary<string, DbParameter>();

            public override Task<bool> InitializeIfNeededAsync(CancellationToken cancellationToken = default) => Task.FromResult(false);
        }

        /// <summary>
        /// Container template formatted with an identifier, with braces doubled so string.Format
        /// does not read them as placeholders. It holds two scripts for adjacent version ranges.
        /// </summary>
        private const string Script = @"{{
  ""Identifier"": ""{0}"",
  ""TargetProgrammIdentifier"": ""Wawi"",
  ""ScriptVersion"": ""1.0.0"",
  ""Scripts"": [
    {{ ""CompatibleVersions"": ""[1.0, 2.0)"", ""ExecutionScript"": ""SELECT 1"" }},
    {{ ""CompatibleVersions"": ""[2.0, )"", ""ExecutionScript"": ""SELECT 2"" }}
  ]
}}";

        [Fact]
        public async Task VersionableSqlScriptService_BuildsTheRegisteredItemForEveryScriptAsset()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quarezo-sql-" + Guid.NewGuid().ToString("N")));
            try
            {
                File.WriteAllText(Path.Combine(folder.FullName, "orders.vsqlj"), string.Format(Script, "orders"));
                File.WriteAllText(Path.Combine(folder.FullName, "broken.vsqlj"), string.Format(Script, "broken"));
                // A file without the script extension, which must not turn into an item.
                File.WriteAllText(Path.Combine(folder.FullName, "notes.txt"), "ignored");
                // A new locator keeps these registrations apart from the default locator used by
                // other tests.
                var locator = new ServiceLocator();
                locator.UseUtils();
                await locator.ResolveType<IAssetManagementService>()
                    .RegisterProviderAsync(folder.FullName, typeof(IVersionableScriptAssetProvider), typeof(VersionableScriptAssetProvider));
                var service = locator.ResolveType<IVersionableSqlScriptService>();

                // Requesting scripts for an interface with no registered implementation type fails
                // with ArgumentException.
                await Assert.ThrowsAsync<ArgumentException>(() => service.GetScriptsAsync(typeof(IVersionableScriptItem), new DbConnectionStringBuilder()));

                service.RegisterType(typeof(IVersionableScriptItem), typeof(TestScriptItem));
                var scripts = await service.GetScriptsAsync(typeof(IVersionableScriptItem), new DbConnectionStringBuilder());

                // Only orders remains: notes.txt yields no item and the broken item throws while
                // connecting.
                var item = Assert.Single(scripts);
                Assert.Equal("orders", item.Identifier);
                Assert.Equal("SELECT 1", item.GetExecScript());
            }
            finally
            {
                // The folder and its contents are deleted even when an assertion fails.
                folder.Delete(true);
            }
        }
    }
}
