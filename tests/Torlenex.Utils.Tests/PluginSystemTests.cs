/*
 * Compiles a small plug-in assembly from source at run time and drives the plug-in resolver,
 * metadata sorter, cache and loader against it, each test building its own ServiceLocator. The
 * resolver reads exports and metadata from a file path, the cache keeps what was found, and the
 * loader turns a metadata entry back into a plug-in instance. One test calls the non-public
 * assembly-resolve handler of the nested PluginProxy by reflection. Each test instance owns a
 * fresh temp folder, which Dispose tries to remove.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Catel.IoC;
using Microsoft.CSharp;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.PluginSystem.Impl;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Utils.Tests
{
    public class PluginSystemTests : IDisposable
    {
        /// <summary>
        /// Two MEF exports of IBasePlugin with fixed identities; the informational version 2.1.0
        /// becomes the plug-in version, and only Beta declares a compatibility range, starting at
        /// 3.0.
        /// </summary>
        private const string PluginSource = @"
using System;
using System.ComponentModel.Composition;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

[assembly: System.Reflection.AssemblyInformationalVersion(""2.1.0"")]

namespace DemoPlugins
{
    [Export(typeof(IBasePlugin))]
    public class AlphaPlugin : BasePlugin
    {
        public override Guid Identity => new Guid(""6f1c9d4e-6a55-4c38-9d3c-0a7c2b9e1a01"");
        public override string Name => ""Alpha"";
    }

    [Export(typeof(IBasePlugin))]
    public class BetaPlugin : BasePlugin
    {
        public override Guid Identity => new Guid(""6f1c9d4e-6a55-4c38-9d3c-0a7c2b9e1a02"");
        public override string Name => ""Beta"";
        public override VersionRange CompatiblityVersions => VersionRange.Parse(""[3.0,)"");
    }
}";

        /// <summary>
        /// xUnit makes a new instance per test, so each test writes DemoPlugins.dll into a folder
        /// of its own and the fixed file name never clashes.
        /// </summary>
        private readonly DirectoryInfo _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quarezo-plugins-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            try
            {
                _folder.Delete(true);
            }
            catch (IOException)
            {
                // The loaded plug-in file may stay locked until the process ends.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Compiles PluginSource to disk, not into memory, because the resolver works from a file
        /// path and hashes the file. It references System, MEF for ExportAttribute, the assembly of
        /// BasePlugin and Catel's IoC assembly. A compile error fails the test with every compiler
        /// message as the assertion text.
        /// </summary>
        private string CompilePlugin(DirectoryInfo folder)
        {
            var output = Path.Combine(folder.FullName, "DemoPlugins.dll");
            var parameters = new CompilerParameters { OutputAssembly = output, GenerateInMemory = false };
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add(typeof(ExportAttribute).Assembly.Location);
            parameters.ReferencedAssemblies.Add(typeof(BasePlugin).Assembly.Location);
            parameters.ReferencedAssemblies.Add(typeof(ServiceLocator).Assembly.Location);
            using (var provider = new CSharpCodeProvider())
            {
                var result = provider.CompileAssemblyFromSource(parameters, PluginSource);
                Assert.False(result.Errors.HasErrors, string.Join(Environment.NewLine, result.Errors.Cast<CompilerError>().Select(x => x.ToString())));
            }

            return output;
        }

        [Fact]
        public async Task PluginResolverAndLoader_FindSortAndLoadTheExportsOfAPluginFile()
        {
            var file = CompilePlugin(_folder);
            var locator = new ServiceLocator();
            locator.UseUtils();
            // Registered before UsePluginSystem so the known plug-ins stay in memory; the
            // fresh-installation test leaves this out and offers only a program data folder.
            locator.RegisterType<IPluginCache, InMemoryPluginCache>();
            locator.UsePluginSystem();

            var resolver = locator.ResolveType<IPluginResolver>();
            var found = await resolver.ResolvePluginsAsync(file);
            var sorted = locator.ResolveType<IPluginMetaDataSorterService>().Sort(found).ToList();

            // Names are sorted before comparing, since the sorter's own order is not what this
            // asserts.
            Assert.Equal(new[] { "Alpha", "Beta" }, sorted.Select(x => x.Name).OrderBy(x => x));
            var beta = sorted.Single(x => x.Name == "Beta");
            Assert.Equal("DemoPlugins.BetaPlugin", beta.PluginClassName);
            Assert.Equal("2.1.0", beta.Version.ToString());
            // Beta's range [3.0,) excludes 2.9, so Satisfies returns false.
            Assert.False(beta.CompatiblityVersions.Satisfies(Versioning.XSemVersion.Parse("2.9")));
            Assert.False(string.IsNullOrEmpty(beta.FileHash));
            // The resolver remembers both exports of the one file.
            Assert.Equal(2, (await resolver.GetKnownPluginsAsync()).Count);

            var loader = locator.ResolveType<IPluginLoader>();
            // The typed and the untyped Load must both create an instance whose type and identity
            // match the metadata.
            var token = loader.Load<IBasePlugin>(beta);
            Assert.Equal("Beta", token.Instance.Value.Name);
            Assert.Equal("DemoPlugins.BetaPlugin", token.Instance.Value.GetType().FullName);
            Assert.Equal(beta.Identity, loader.Load(beta).Instance.Value.Identity);
        }

        /// <summary>
        /// Answers only ProgramDataPath; any other path request throws, so the test fails if the
        /// plug-in system reaches beyond that folder.
        /// </summary>
        private sealed class FolderPathService : PathServiceBase
        {
            private readonly string _folder;

            public FolderPathService(string folder) => _folder = folder;

            public override string ProgramDataPath => _folder;
            public override string LogPath => throw new NotSupportedException();
            public override string BaseProgramPath => throw new NotSupportedException();
            public override string LicensePath => throw new NotSupportedException();
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }

        [Fact]
        public async Task PluginResolver_KeepsThePluginsInTheFileCacheOfAFreshInstallation()
        {
            var file = CompilePlugin(_folder);
            var locator = new ServiceLocator();
            // Unlike the first test, no IPluginCache is registered; the only path offered is a
            // fresh, empty ProgramData subfolder.
            locator.RegisterInstance<IPathService>(new FolderPathService(_folder.CreateSubdirectory("ProgramData").FullName));
            locator.UseUtils();
            locator.UsePluginSystem();

            var resolver = locator.ResolveType<IPluginResolver>();
            await resolver.ResolvePluginsAsync(file);

            Assert.Equal(new[] { "Alpha", "Beta" }, (await resolver.GetKnownPluginsAsync()).Select(x => x.Name).OrderBy(x => x));
        }

        [Fact]
        public async Task PluginResolver_KeepsAFileWithoutCatalogOutOfTheResultAndTheLoader()
        {
            var locator = new ServiceLocator();
            locator.UseUtils();
            locator.RegisterType<IPluginCache, InMemoryPluginCache>();
            locator.UsePluginSystem();
            var noPlugin = Path.Combine(_folder.FullName, "readme.dll");
            // Plain text under a .dll name, so the resolver meets a file that is no assembly.
            File.WriteAllText(noPlugin, "not an assembly");

            var resolver = locator.ResolveType<IPluginResolver>();

            Assert.Empty(await resolver.ResolvePluginsAsync(noPlugin));
            // The cache must still hold an entry for that file, or First would throw; loading that
            // entry gives null instead of an exception.
            Assert.Null(locator.ResolveType<IPluginLoader>().Load((await locator.ResolveType<IPluginCache>().FetchPluginDataAsync()).First()));
        }

        [Fact]
        public void PluginResolver_ChildDomainResolvesAnAssemblyByItsOwnFile_NotByAPathThatContainsItsName()
        {
            var utils = typeof(IPluginResolver).Assembly;
            // PluginProxy is nested and not public, so it is found by name with the + separator
            // and created through reflection.
            var proxy = Activator.CreateInstance(utils.GetType("Torlenex.Utils.PluginSystem.Impl.PluginResolver+PluginProxy", true));
            var resolve = proxy.GetType().GetMethod("CurrentDomain_AssemblyResolve", BindingFlags.Instance | BindingFlags.NonPublic);
            // The test assembly's path holds the name Torlenex.Utils and comes first.
            var hostAssemblies = new[] { typeof(PluginSystemTests).Assembly.Location, utils.Location };

            // Arguments are no sender, a request for the full name of the Utils assembly and the
            // candidate file list; a match by path substring would return the test assembly listed
            // first.
            var resolved = (Assembly)resolve.Invoke(proxy, new object[] { null, new ResolveEventArgs(utils.FullName), hostAssemblies });

            Assert.Equal("Torlenex.Utils", resolved.GetName().Name);
        }
    }
}
