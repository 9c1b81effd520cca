/*
 * Loads the job log core plug-in through MEF into the shared default locator, then checks that the
 * level-3 file storage reads back a job log written the way the clean-up job writes it. LoadPlugin
 * creates a temporary program-data folder with a JobLog subfolder, points the path service and the
 * level-3 path setting at it, and initialises the plug-in. It keeps the folder in a static field
 * under a lock, so the set-up runs only once and every caller gets the same folder. The test
 * serialises five entries of four kinds into a gzip file and the job into a sibling file, then
 * reads them back and counts the entries by kind.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Catel.IoC;
using Torlenex.Core.Plugin;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Storages;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Projects.JobLog.Tests
{
    public class JobLogTests
    {
        /// <summary>
        /// Serialises callers of LoadPlugin so that two concurrent first calls cannot both run the
        /// set-up.
        /// </summary>
        private static readonly object Gate = new object();
        /// <summary>
        /// Set during the first LoadPlugin call and returned to every later call.
        /// </summary>
        private static string _programData;

        /// <summary>The locator as the service host sets it up (UseUtils); the job log plug-in found through MEF and initialised.</summary>
        private static string LoadPlugin()
        {
            lock (Gate)
            {
                // Later calls return here, so the locator registrations and the plug-in
                // initialisation happen only once.
                if (_programData != null) return _programData;

                // No SQL Server here: the store's connection goes to a closed port on this machine.
                Environment.SetEnvironmentVariable("bamboo_TestConnectionString", "Server=127.0.0.1,1;Connect Timeout=1;User=sa;Password=none");
                // The folder name is a fresh GUID in "N" format (32 hex digits, no hyphens), so
                // separate runs never share files.
                _programData = Path.Combine(Path.GetTempPath(), "JobLogTests_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(_programData, "JobLog"));
                // Registered ahead of UseUtils and the plug-in's initialisation. TempPathService
                // roots the program data, log and licence paths in the temporary folder.
                ServiceLocator.Default.RegisterInstance<IPathService>(new TempPathService(_programData));
                ServiceLocator.Default.UseUtils();
                // The storage must read from the JobLog folder created above, and the assertions
                // below depend on that. This setting is how it is pointed there, through the
                // $(ProgramDatapath) placeholder.
                Properties.Settings.Default.StoragePathLevel3 = Path.Combine("$(ProgramDatapath)", "JobLog");

                // The catalog holds only the one plug-in type, so Single fails unless exactly one
                // ICorePlugin export comes out of it.
                var plugin = new CompositionContainer(new TypeCatalog(typeof(JobLogCorePlugin))).GetExportedValues<ICorePlugin>().Single();
                Assert.IsType<JobLogCorePlugin>(plugin);
                // Blocking with GetAwaiter().GetResult() keeps LoadPlugin synchronous and rethrows
                // the original exception rather than an AggregateException.
                plugin.InitializePluginAsync(ServiceLocator.Default, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult();
                return _programData;
            }
        }

        [Fact]
        public void CompressedJobLog_IsRestoredByTheFileStorageLevel()
        {
            var folder = Path.Combine(LoadPlugin(), "JobLog");
            // The job's Id names both files written below, and the storage is later queried by
            // that Id.
            var job = new JobEntry { Id = Guid.NewGuid(), Tag = "Import", Header = "Artikelimport", StartDate = DateTime.UtcNow.AddDays(-40), EndDate = DateTime.UtcNow.AddDays(-40), MachineName = "host" };
            // The runtime types and states here drive the counts checked below: five entries in
            // all, one New product, one Unkown product, one ExistingModified category and one
            // error.
            var entries = new JobLogEntry[]
            {
                new JobLogEntry { Id = Guid.NewGuid(), Message = "Verarbeitung gestartet", Level = LogLevel.Info },
                new JobLogEntryProductData { Id = Guid.NewGuid(), Message = "Artikel", State = ProductState.New },
                new JobLogEntryProductData { Id = Guid.NewGuid(), Message = "Artikel", State = ProductState.Unkown },
                new JobLogEntryCategoryData { Id = Guid.NewGuid(), Message = "Kategorie", State = CategoryState.ExistingModified },
                new JobLogEntryError { Id = Guid.NewGuid(), Message = "Fehler", Level = LogLevel.Error, ExceptionMessage = "kaputt" },
            };

            // Compressed and laid down as the clean-up job does it: {Id}.gz holds the log, {Id}.joblog the job.
            var serializer = ServiceLocator.Default.ResolveType<ISerializerService>();
            using (var memStream = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray runs, so its final compressed block
                // has been written into memStream. Reading the buffer earlier would give a
                // truncated gzip stream.
                using (var zip = new GZipStream(memStream, CompressionMode.Compress)) serializer.Serialize(entries, zip);
                File.WriteAllBytes(Path.Combine(folder, job.Id + ".gz"), memStream.ToArray());
            }
            // The job itself is serialised without compression into a second file, next to the log
            // and with the same Id.
            using (var file = File.Create(Path.Combine(folder, job.Id + ".joblog"))) serializer.Serialize(job, file);

            // Every storage level is registered under its level as tag. (Under Mono the database levels cannot be
            // built: EF6 scans this assembly's types for its configuration and fails on the WPF views.)
            Assert.All(JobLogStorageTypes.StorageTypesByLevel, level => Assert.True(ServiceLocator.Default.IsTypeRegistered<IJobLogStorageService>(level)));

            // The storage is disposed when the block ends.
            using (var storage = JobLogStorageTypes.GetStorage(JobLogStorageTypes.Level3FileSystemStorage))
            {
                Assert.IsType<FileJobLogStorageService>(storage);
                Assert.Equal(JobLogStorageTypes.Level3FileSystemStorage, storage.Type);
                Assert.True(storage.ContainsLogs());

                // The out value is discarded, so only the returned entries are checked.
                var restored = storage.LoadLogEntries(job.Id, out _, CancellationToken.None).GetAwaiter().GetResult();
                // Comparing the types in order shows that the derived entry types and their order
                // survived serialisation.
                Assert.Equal(entries.Select(x => x.GetType()), restored.Select(x => x.GetType()));
                Assert.Equal("kaputt", restored.OfType<JobLogEntryError>().Single().ExceptionMessage);
                // Five messages means every entry counts, whatever its kind.
                Assert.Equal(5, storage.CountMessages(job.Id, CancellationToken.None).Result);
                Assert.Equal(1, storage.CountNewProducts(job.Id, CancellationToken.None).Result);
                Assert.Equal(1, storage.CountUpdatedCategories(job.Id, CancellationToken.None).Result);
                Assert.Equal(1, storage.CountErrors(job.Id, CancellationToken.None).Result);
                // CountUndefinedProducts is reached through a cast to BaseJobLogStorageService. It
                // counts the one product whose state is Unkown.
                Assert.Equal(1, ((BaseJobLogStorageService)storage).CountUndefinedProducts(job.Id, CancellationToken.None).Result);
                Assert.Equal("Artikelimport", storage.LoadJob(job.Id, CancellationToken.None).Result.Header);

                // A job without files reads as an empty log and no job.
                Assert.Empty(storage.LoadLogEntries(Guid.NewGuid(), out _, CancellationToken.None).Result);
            }
        }

        /// <summary>
        /// Program data, log and licence paths all return the folder passed in, and the program
        /// path is the app domain's base directory. The cloud-folder and temporary-file helpers
        /// throw NotSupportedException if anything calls them.
        /// </summary>
        private sealed class TempPathService : PathServiceBase
        {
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

        /// <summary>
        /// Minimal IPluginContainer for plug-in initialisation. It reports no initialised plug-ins,
        /// is not incompatible, returns null context and version and the default start mode, and
        /// its event ignores every subscriber.
        /// </summary>
        private sealed class PluginContainerStandIn : Torlenex.Utils.PluginSystem.IPluginContainer
        {
            public bool RequireContainerReload { get; set; }
            public bool IsIncompatible => false;
            public System.Collections.Generic.IEnumerable<Torlenex.Utils.PluginSystem.IPluginToken> InitializedPlugins => Enumerable.Empty<Torlenex.Utils.PluginSystem.IPluginToken>();
            public Torlenex.Utils.PluginSystem.IApplicationContext ApplicationContext => null;
            public Torlenex.Utils.Versioning.XSemVersion ApplicationVersion => null;
            public Torlenex.Utils.PluginSystem.FirstStartMode StartMode => default;
            public bool? ReallyFirstStart => false;
            public event EventHandler ReallyFirstStartChanged { add { } remove { } }
        }
    }
}
