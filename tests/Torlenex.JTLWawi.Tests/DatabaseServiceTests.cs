/*
 * Starts the database service the way the host does: a MefModules instance serves the given
 * objects as exports, UseJTLWawiDb registers the service, and the concrete type is registered
 * again so that each test resolves a fresh instance. The tests check how Layers drops duplicates
 * and orders the rest, how LayersForVersion chooses layers by their hard and soft ranges, and how
 * the WMS and pack-table start arguments depend on the installed version. All of them use
 * ServiceLocator.Default, so a registration stays until a later call replaces it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Catel.IoC;
using Torlenex.JTLWawi.Services;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.Operations.Response;
using Xunit;

namespace Torlenex.JTLWawi.Tests
{
    /// <summary>
    /// The database service as the host starts it: registered by UseJTLWawiDb, its layers found
    /// through the MEF module service.
    /// </summary>
    public class DatabaseServiceTests
    {
        /// <summary>
        /// Every Layer and OtherLayer reports this single identity, so identity alone does not
        /// decide which layers are duplicates.
        /// </summary>
        private static readonly Guid LayerIdentity = Guid.NewGuid();

        /// <summary>
        /// Version and ranges are parsed from the constructor strings on each read, and the layer
        /// offers no services.
        /// </summary>
        private class Layer : BaseDbLayer
        {
            private readonly string _version;
            private readonly string _hard;
            private readonly string _soft;

            public Layer(string version, string hard, string soft)
            {
                _version = version;
                _hard = hard;
                _soft = soft;
            }

            public override Guid Identity => LayerIdentity;
            public override XSemVersion Version => XSemVersion.Parse(_version);
            public override VersionRange HardWawiVersionRange => VersionRange.Parse(_hard);
            public override VersionRange SoftWawiVersionRange => VersionRange.Parse(_soft);
            public override Type[] Services => new Type[0];
            public override void Initialize(string connectionString) { }
        }

        /// <summary>A second layer type: same identity, other type name, so both are kept.</summary>
        private class OtherLayer : Layer
        {
            public OtherLayer(string version, string hard, string soft) : base(version, hard, soft) { }
        }

        /// <summary>
        /// Serves the constructor arguments as MEF exports. GetExports wraps each one in a Lazy, so
        /// an instance is produced only when the service reads Value.
        /// </summary>
        private class MefModules : IMefModuleService
        {
            private readonly object[] _exports;
            public MefModules(params object[] exports) { _exports = exports; }
            public string Name => "test";
            public void Initialize(params string[] paths) { }
            public void Initialize(bool includeAppBasePath, params string[] paths) { }
            public void Refresh() { }
            // An exception stands for a plugin whose instantiation throws.
            public IEnumerable<Lazy<T>> GetExports<T>(string contractName = null) => _exports.Where(x => x is T || x is Exception).Select(x => new Lazy<T>(() => x is Exception e ? throw e : (T)x)).ToArray();
            /// <summary>
            /// These two skip exceptions, and GetExportedValue throws from First when no export of
            /// type T exists.
            /// </summary>
            public IEnumerable<T> GetExportedValues<T>(string contractName = null) => _exports.OfType<T>();
            public T GetExportedValue<T>(string contractName = null) => _exports.OfType<T>().First();
            public void Dispose() { }
        }

        /// <summary>
        /// The module service is registered before the service is resolved, so the new instance
        /// finds this test's exports.
        /// </summary>
        private static IJtlWawiDatabaseService Start(params object[] layers)
        {
            var locator = ServiceLocator.Default;
            locator.RegisterInstance(typeof(IMefModuleService), new MefModules(layers));
            locator.UseJTLWawiDb();
            // A new instance per test: the registration is replaced so the singleton is built again.
            locator.RegisterType(typeof(IJtlWawiDatabaseService), typeof(BaseDbLayer).Assembly.GetType("Torlenex.JTLWawi.Services.JtlWawiDatabaseService"));
            return (IJtlWawiDatabaseService)locator.ResolveType(typeof(IJtlWawiDatabaseService));
        }

        [Fact]
        public void Layers_keep_the_highest_revision_of_a_duplicate_and_sort_descending()
        {
            // The lower revision comes first, so keeping it would show the revision was ignored.
            var service = Start(
                new Layer("1.0.0.3", "[1.0.0,1.1.0)", "[1.0.0,1.2.0)"),
                new OtherLayer("2.0.0", "[1.1.0,1.2.0)", "[1.0.0,1.3.0)"),
                new Layer("1.0.0.5", "[1.0.0,1.1.0)", "[1.0.0,1.2.0)"));

            Assert.Equal(new[] { "2.0.0", "1.0.0.5" }, service.Layers.Select(x => x.Version.ToString()));
        }

        [Fact]
        public void A_plugin_that_throws_while_instantiated_leaves_the_other_layers_working()
        {
            var service = Start(
                new Layer("1.0.0", "[1.0.0,1.1.0)", "[1.0.0,1.2.0)"),
                new InvalidOperationException("broken plugin"));

            // The throwing export is skipped while the layers are collected, and the working layer
            // is still listed.
            Assert.Equal(new[] { "1.0.0" }, service.Layers.Select(x => x.Version.ToString()));
        }

        [Fact]
        public void LayersForVersion_prefers_hard_matches_and_falls_back_to_soft_ranges()
        {
            var service = Start(
                new Layer("1.0.0", "[1.0.0,1.1.0)", "[0.9.9,1.2.0)"),
                new OtherLayer("1.1.0", "[1.1.0,1.2.0)", "[1.0.0,1.3.0)"));

            // 1.0.5 lies in both soft ranges, but a hard hit ends the search.
            Assert.Equal(new[] { "1.0.0" }, service.LayersForVersion(XSemVersion.Parse("1.0.5")).Select(x => x.Version.ToString()));
            // No hard range holds 1.2.5: the soft ranges decide.
            Assert.Equal(new[] { "1.1.0" }, service.LayersForVersion(XSemVersion.Parse("1.2.5")).Select(x => x.Version.ToString()));
            // The hard ranges end before 1.2.0, and the soft ranges are half-open, so 1.3.0 falls
            // outside [1.0.0,1.3.0) and nothing matches.
            Assert.Empty(service.LayersForVersion(XSemVersion.Parse("1.3.0")));
        }

        [Fact]
        public void Wms_start_arguments_follow_the_installed_version_and_store_a_QuareZo_profile()
        {
            // A unique temporary profile file, removed in finally even when an assert fails.
            // File.Delete does not throw if the file was never written.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                var service = Start(new Layer("1.0.0", "[1.0.0,1.1.0)", "[1.0.0,1.1.0)"));
                // Both the profile service and the login manager are taken from the locator when
                // the start service builds its process starts.
                ServiceLocator.Default.RegisterInstance(typeof(IJtlProfileService), new JtlProfileService(file));
                // The host's settings and messaging are not needed: the login is handed in.
                ServiceLocator.Default.RegisterInstance(typeof(ILoginManager), new LoginManager(service, null, null));
                // The server, user and password in this string reappear as separate quoted
                // arguments and as fields of the stored profile.
                const string connection = "Data Source=srv\\SQL;User ID=sa;Password=secret";
                var login = new NetworkCredential("admin", "pw", "Mandant_1");

                var old = service.GetPossibleStartService(connection, new WawiInstallation("wawi", XSemVersion.Parse("0.9.9.923")))
                    .CreateWmsProcessStart("Lager1", login);
                Assert.Equal("\"srv\\SQL\" \"Mandant_1\" \"sa\" \"secret\" \"admin\" \"pw\" \"Lager1\"", old.Arguments);
                Assert.EndsWith("WMS.exe", old.FileName);

                var current = service.GetPossibleStartService(connection, new WawiInstallation("wawi", XSemVersion.Parse("1.0.0.0")))
                    .CreatePackTableProcessStart("Lager1", login);
                Assert.Equal("\"1\" \"QuareZo\" \"Mandant_1\" \"admin\" \"pw\" \"Lager1\"", current.Arguments);

                // The profile made for the start is stored with the connection's server and credentials.
                var stored = new JtlProfileService(file).AvailableProfiles.Single();
                // A second JtlProfileService reads the file again, which proves the profile was
                // written to disk; Single requires exactly one stored profile.
                Assert.Equal(new[] { "QuareZo", "srv\\SQL", "sa", "secret", "Mandant_1" }, new[] { stored.Name, stored.Server, stored.User, stored.Password, stored.LastTenant });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
