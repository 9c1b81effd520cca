using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Catel.IoC;
using Topshelf.Runtime;
using Torlenex.Core.Plugin;
using Torlenex.Service;
using Torlenex.SettingHelper;
using Torlenex.Utils.Service.Implementation;
using Xunit;

namespace QuareZo.Service.Host.Tests
{
    public class ServiceHostTests
    {
        private static readonly string BinPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Gives a new folder under the temp path on every call; the "N" format gives 32 hex digits
        /// without dashes.
        /// </summary>
        private static string NewTempFolder(string prefix) =>
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"))).FullName;

        [Fact]
        public void Start_with_an_unregistered_profile_name_is_refused()
        {
            var locator = ServiceLocator.Default;
            Torlenex.Utils.UtilsModule.UseUtils(locator);
            // The profile file is looked for in a folder of the test's own, not in the machine's program data.
            locator.RegisterInstance<Torlenex.Utils.Service.IPathService>(new TempPathService(NewTempFolder("HostTests_")));
            new SettingsProfile();
            // Forces the static initialisation of the settings assembly before the service is
            // built.
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Torlenex.SettingsProvider.ISettingStore).Module.ModuleHandle);

            // No profile named "Nope" exists in the fresh folder, so the constructor throws.
            var exception = Assert.Throws<ApplicationException>(() => new QuareZoService(new Settings { InstanceName = "Nope" }));
            Assert.Contains("Unbekanntes Datenbankprofile", exception.Message);
        }

        [Fact]
        public void Plugin_folders_as_the_build_lays_them_out_are_loaded()
        {
            var root = NewTempFolder("HostLayout_");
            void Place(string folder, string file)
            {
                Directory.CreateDirectory(Path.Combine(root, folder));
                File.Copy(Path.Combine(BinPath, file), Path.Combine(root, folder, file));
            }
            // Top-level Plugins and Database folders, plus a subfolder per plug-in under Plugins,
            // as the build lays them out.
            Place("Plugins", "RaygunErrorReportingPlugin.dll");
            Place("Database", "SqlScriptAssetLoaderPlugin.dll");
            // Plug-ins with WPF views: where WPF is missing (Mono) they are skipped, the others still load.
            Place("Plugins", "Torlenex.QuareZo.JtlWawiHelperGuis.dll");
            Place(Path.Combine("Plugins", "Torlenex.QuareZo.Logging"), "Torlenex.QuareZo.Logging.dll");

            using (var mef = new LaidOutMefModuleService(root))
            {
                // "Plugins\\*" covers the plug-in subfolders; no AddIns folder is placed here.
                mef.Initialize("Plugins", "Database", "AddIns\\*", "Plugins\\*");

                // Only the plug-ins without WPF views are asserted, so the test passes where WPF
                // is missing.
                var names = mef.GetExportedValues<ICorePlugin>().Select(x => x.Name).ToList();
                Assert.Contains("Raygun Error Reporting", names);
                Assert.Contains("SqlScriptAssetLoaderPlugin", names);
            }
        }

        [Fact]
        public void Restarter_stops_and_starts_the_host_beside_it()
        {
            var folder = NewTempFolder("HostRestart_");
            // The restarter needs the host and its dependencies beside it, so binaries and configs
            // are copied together.
            foreach (var file in Directory.GetFiles(BinPath).Where(x => x.EndsWith(".dll") || x.EndsWith(".exe") || x.EndsWith(".config")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }

            var onMono = Type.GetType("Mono.Runtime") != null;
            // On Mono the exe is started through the mono launcher.
            var info = new ProcessStartInfo(onMono ? "mono" : Path.Combine(folder, "Restarter.exe"), (onMono ? "Restarter.exe " : "") + "-service")
            {
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true
            };
            try
            {
                using (var process = Process.Start(info))
                {
                    // With stdin closed, anything reading input gets end-of-input at once.
                    process.StandardInput.Close();
                    // Reading stderr asynchronously while stdout is read to the end keeps either
                    // pipe from filling and blocking the child.
                    var error = process.StandardError.ReadToEndAsync();
                    var output = process.StandardOutput.ReadToEnd() + error.Result;
                    // Waits up to 30000 ms, i.e. 30 seconds.
                    Assert.True(process.WaitForExit(30000));

                    Assert.Equal(0, process.ExitCode);
                    var stop = output.IndexOf("Beende QuareZo Service Host", StringComparison.Ordinal);
                    var start = output.IndexOf("Starte QuareZo Service Host neu", StringComparison.Ordinal);
                    // The stop message must come before the start message.
                    Assert.True(stop >= 0 && start > stop, output);
                    // The host ran once for "stop" and once for "start".
                    Assert.True(output.IndexOf("QuareZo Startet", stop, StringComparison.Ordinal) is var first && first > stop && first < start, output);
                    Assert.True(output.IndexOf("QuareZo Startet", start, StringComparison.Ordinal) > start, output);
                }
            }
            finally
            {
                // Removes the copied folder even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        private sealed class Settings : HostSettings
        {
            public string InstanceName { get; set; }
            public string ServiceName => "QuareZo3.Service";
        }

        private sealed class LaidOutMefModuleService : MefModuleService
        {
            private readonly string _basePath;
            public LaidOutMefModuleService(string basePath) => _basePath = basePath;
            protected override string BasePath => _basePath;
        }

        private sealed class TempPathService : Torlenex.Utils.Service.PathServiceBase
        {
            /// <summary>
            /// The log, program-data and license paths all point to the test's folder; the other
            /// helpers throw NotSupportedException if called.
            /// </summary>
            public TempPathService(string folder) => ProgramDataPath = folder;
            public override string LogPath => ProgramDataPath;
            public override string BaseProgramPath => AppDomain.CurrentDomain.BaseDirectory;
            public override string ProgramDataPath { get; }
            public override string LicensePath => ProgramDataPath;
            public override string GetDropboxFolder() => throw new NotSupportedException();
            public override string GetOneDriveFolder() => throw new NotSupportedException();
            public override IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null) => throw new NotSupportedException();
            public override IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null) => throw new NotSupportedException();
        }
    }
}
