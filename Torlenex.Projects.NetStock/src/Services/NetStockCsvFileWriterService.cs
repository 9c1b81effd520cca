/*
 * Appends typed records to CSV files in a session folder, one file per writer factory.
 * CreateWriteSession must run first: it checks the folder, can delete old CSV files, resolves the
 * factories and gives each target file its own synchronization context. WriteDataAsync relies on
 * all of that. It picks the factory whose FileType matches the record type, waits until that
 * file's context is free, appends the records and notes the file per type for GetWrittenFiles.
 */
namespace Torlenex.Projects.NetStock.Services
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel.Threading;

    using Common.Logging;

    using CsvHelper;

    using Torlenex.Projects.NetStock.Core.Services;
    using Torlenex.Projects.NetStock.Core.Services.WriterFactories;
    using Torlenex.Utils.Logging;
    using Torlenex.Utils.Service.Extensions;

    internal class NetStockCsvFileWriterService : NetStockCsvFileWriterServiceBase
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(NetStockCsvFileWriterService));

        /// <summary>
        /// Held while per-file contexts are registered, so two session setups cannot race between
        /// the ContainsKey check and Add.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _masterSynchronizationContext = new Catel.Threading.SynchronizationContext();
        /// <summary>
        /// One context per full file path; disposal never removes entries, so a file keeps its
        /// context across sessions.
        /// </summary>
        private readonly IDictionary<string, Catel.Threading.SynchronizationContext>
            _syncContexts = new ConcurrentDictionary<string, Catel.Threading.SynchronizationContext>();

        private readonly Torlenex.Utils.Service.IProviderResolverService _providerResolverService;
        /// <summary>
        /// Maps each record type to its written file; cleared when a session starts, not when it
        /// ends.
        /// </summary>
        private readonly IDictionary<Type, FileInfo> _writenFiles = new Dictionary<Type, FileInfo>();
        private INetStockCsvWriterFactory[] _factories;
        private string _path;

        public NetStockCsvFileWriterService(Utils.Service.IProviderResolverService providerResolverService)
        {
            this._providerResolverService = providerResolverService;
        }

        public override IDisposable CreateWriteSession(string path, bool clearFolder = true)
        {
            // The first action runs when the token is created and the second when it is disposed,
            // so the session lasts as long as the returned token.
            return new Catel.DisposableToken<NetStockCsvFileWriterService>(
                this,
                x =>
                {
                    if (!Directory.Exists(path))
                    {
                        throw new InvalidOperationException();
                    }

                    x.Instance._path = path;
                    this._writenFiles.Clear();
                    // With clearFolder set, CSV files in the folder and in any subfolder named
                    // trigger are deleted; other files and folders stay.
                    if (clearFolder)
                    {
                        var directoryInfo = new DirectoryInfo(path);
                        var files = directoryInfo.GetFiles("*.csv").ToArray();
                        foreach (var file in files)
                        {
                            file.Delete();
                        }

                        if (directoryInfo.GetDirectories("trigger").Any())
                        {
                            var triggerFiles = directoryInfo.GetDirectories("trigger")
                                .SelectMany(j => j.GetFiles("*.csv")).ToArray();
                            foreach (var file in triggerFiles)
                            {
                                file.Delete();
                            }
                        }
                    }
                    x.Instance._factories = this._providerResolverService.GetProviders<INetStockCsvWriterFactory>().ToArray();

                    using (this._masterSynchronizationContext.AcquireScope())
                    {
                        foreach (var factory in x.Instance._factories)
                        {
                            var fullFileName = Path.Combine(path, factory.FileName);
                            if (!this._syncContexts.ContainsKey(fullFileName))
                            {
                                this._syncContexts.Add(fullFileName, new Catel.Threading.SynchronizationContext());
                            }

                        }

                    }
                },
                x =>
                {
                    // _writenFiles is left intact, so GetWrittenFiles still reports the last
                    // session's files after disposal.
                    x.Instance._path = null;
                    x.Instance._factories = null;
                });
        }

        public override IReadOnlyDictionary<Type, FileInfo> GetWrittenFiles()
        {
            // This wraps the live map rather than copying it, so writes made later show up in the
            // returned view.
            return new ReadOnlyDictionary<Type, FileInfo>(this._writenFiles);
        }

        public override async Task WriteDataAsync<T>(bool finalWrite, CancellationToken cancellationToken = default, params T[] writerEntities)
        {
            // A null path means no session is active; this check also guards the use of _factories
            // below, which is null outside a session.
            if (string.IsNullOrEmpty(this._path) || !Directory.Exists(this._path))
            {
                throw new InvalidOperationException();
            }

            IList<Exception> exceptions = new List<Exception>();
            try
            {
                var t = typeof(T);
                var writerFactory = this._factories.FirstOrDefault(x => x.FileType == t);
                // Types with no matching factory are ignored without error.
                if (writerFactory == null)
                {
                    return;
                }

                var path = Path.Combine(this._path, writerFactory.FileName);

                // synchron zum Context die Datei bearbeiten.
                while (this._syncContexts[path].IsLockAcquired)
                {
                    // Polls every 20 ms; cancelling the token ends the wait with an exception that
                    // the catch below wraps in an AggregateException.
                    await Task.Delay(20, cancellationToken).ConfigureAwait(false);
                }

                // An empty final write skips optional files; for a required file it falls through,
                // and the append-mode open below still creates the file, possibly empty.
                if (!writerEntities.Any() && finalWrite && !writerFactory.IsRequired)
                {
                    logger.InfoFormat(CultureInfo.CurrentCulture, "Keine Daten zum Schreiben vorhanden, Datei {0} ist Optional, daher wird sie nicht angelegt.", writerFactory.FileName);
                    return;
                }

                var file = new FileInfo(path);
                using (this._syncContexts[path].AcquireScope())
                {

                    // Appending keeps earlier batches, so repeated calls for one type add rows to
                    // the same file.
                    using (var writer = StreamWriter.Synchronized(new StreamWriter(file.Open(FileMode.Append, FileAccess.Write))))
                    {
                        if (writerEntities.Any())
                        {
                            using (var csvWriter = writerFactory.CreateWriter(writer))
                            {
                                csvWriter.WriteRecords(writerEntities);
                            }
                        }

                        await writer.FlushAsync().ConfigureAwait(false);
                    }
                }

                lock (this._writenFiles)
                {
                    // Only the first write per type is recorded; later batches go to the same
                    // file.
                    if (!this._writenFiles.ContainsKey(t))
                    {
                        this._writenFiles.Add(t, file);
                    }
                }

            }
            catch (Exception ex)
            {
                exceptions.Add(ex);

            }

            if (exceptions.Any())
            {
                // Any failure, including a missing context or cancellation, reaches the caller as
                // a logged AggregateException.
                throw logger.ErrorAndCreateException(x => new AggregateException(x, exceptions), "Fehler beim Schreiben der Dateien");
            }

        }
    }
}
