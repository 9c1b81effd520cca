/*
 * Runs one import cycle as a service plugin. If the settings allow it, the cycle can launch an
 * external fetch program, then reads every inbound file matching each registered CSV reader
 * factory's pattern into one list of entities. Each provider receives the entities whose runtime
 * type equals its target type. Errors in single files are only logged, while provider errors and
 * unexpected failures are collected. Any collected error keeps the processed files and makes the
 * run end with an AggregateException; otherwise the files are deleted if that setting is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Plugin;
using Torlenex.Projects.NetStock.Core;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.WriterFactories;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Projects.NetStock
{
    [Export(typeof(IServiceAddInPlugin))]
    [SuppressMessage("Usage", "CA1001:Types that own disposable fields should be disposable", Justification = "<Pending>")]
    public class NetStockImportProcessingAddIn : NetStockBaseProcessingAddIn
    {
        private static ILog Logger => LogManager.GetLogger(typeof(NetStockExportProcessingAddIn));

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "<Pending>")]
        public override async Task ProcessingAsync(IContextAccessor context, CancellationToken cancellationToken)
        {
            // Times the whole run; the finally block logs its elapsed time and the error count,
            // also after the early returns below.
            var sw = Stopwatch.StartNew();
            IList<Exception> exceptions = new List<Exception>();

            await Statics.MergeAttributesAsync(this);
            try
            {
                // Reloaded on every run, so changes to the stored settings apply without
                // restarting the service.
                Settings.Default.Reload();
                // Both the global Enabled switch and ImportEnabled must be true; otherwise the run
                // ends here with zero errors.
                if (!Settings.Default.Enabled || !Settings.Default.ImportEnabled)
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Die Verarbeitung ist deaktiviert.", sw.Elapsed, exceptions.Count);
                    return;
                }

                var getFilesPath = Path.Combine(Settings.Default.NetStockDirectory, "to_netstock", "GetFiles.exe");
                // The fetch program is optional: it runs only when enabled and present in the
                // to_netstock folder, which also serves as its working directory.
                if (Settings.Default.EnableGetFiles && File.Exists(getFilesPath))
                {
                    var swNs = Stopwatch.StartNew();
                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Daten werden von NetStock abgerufen");

                    var netStockStart = new ProcessStartInfo(getFilesPath);
                    netStockStart.WorkingDirectory = Path.Combine(Settings.Default.NetStockDirectory, "to_netstock");
                    netStockStart.CreateNoWindow = false;
                    netStockStart.WindowStyle = ProcessWindowStyle.Hidden;
                    var process = Process.Start(netStockStart);
                    // Polls every 25 ms until the process exits. Cancellation makes Task.Delay
                    // throw, which ends the wait and reaches the outer catch while the process
                    // keeps running.
                    while (process != null && !process.HasExited)
                    {
                        await Task.Delay(25, cancellationToken).ConfigureAwait(false);
                    }

                    swNs.Stop();
                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Daten von NetStock in {0} abgerufen!", swNs.Elapsed);
                }

                var dependencyResolver = this.GetDependencyResolver();
                var directory = new DirectoryInfo(Path.Combine(Settings.Default.NetStockDirectory, "from_netstock"));

                // Without a from_netstock folder there is nothing to import, so the run ends
                // without error.
                if (!directory.Exists)
                {
                    return;
                }

                var providerResolver = dependencyResolver.Resolve<IProviderResolverService>();
                var readerFactories = providerResolver.GetProviders<INetStockCsvReaderFactory>().ToArray();
                IList<INetStockEntity> entitiesToProcess = new List<INetStockEntity>();
                IList<FileInfo> filesProcessed = new List<FileInfo>();

                Logger.InfoFormat(CultureInfo.CurrentCulture, "Starte Datenverarbeitung");
                foreach (var csvReaderFactory in readerFactories)
                {
                    // Each factory reads only files matching its own pattern, so a file matching
                    // two patterns is read once per matching factory.
                    foreach (var file in directory.EnumerateFiles(csvReaderFactory.FileNamePattern))
                    {
                        IList<INetStockEntity> records = new List<INetStockEntity>();
                        try
                        {
                            // Both readers are disposed before the next file, so the handle is
                            // released before any later delete.
                            using (var tr = TextReader.Synchronized(new StreamReader(file.Open(FileMode.Open, FileAccess.Read))))
                            using (var csvReader = csvReaderFactory.CreateReader(tr))
                            {
                                // Only records implementing INetStockEntity are kept; anything
                                // else the reader returns is dropped.
                                records.AddRange(csvReader.GetRecords(csvReaderFactory.FileType).OfType<INetStockEntity>());
                            }

                            // A file that yields no entities is not recorded, so it is never
                            // deleted and is read again on the next run.
                            if (records.Any())
                            {
                                filesProcessed.Add(file);
                                entitiesToProcess.AddRange(records);
                            }
                        }
                        catch (Exception e)
                        {
                            // A failing file is logged but not collected, so it neither blocks
                            // deletion of other files nor makes the run throw.
                            Logger.ErrorFormat(CultureInfo.CurrentCulture,
                                "Fehler beim Verarbeiten der Datei {0}, MEssage: {1}",
                                e,
                                file.FullName,
                                e.Flatten());
                        }
                    }
                }

                var providers = providerResolver.GetProviders<INetStockInboundDataProvider>().ToArray();

                foreach (var provider in providers)
                {
                    var swProvider = Stopwatch.StartNew();
                    Logger.InfoFormat(CultureInfo.CurrentCulture,
                        "Führe Providerverarbeitung für '{0}' durch", provider.Name);
                    try
                    {
                        // Matching uses the exact runtime type, so subclasses of TargetType are
                        // not included. Example: of five parsed entities, two of TargetType, only
                        // those two are passed.
                        var entities = entitiesToProcess.Where(x => x.GetType() == provider.TargetType).ToArray();
                        if (entities.Any() && provider.CanProcess)
                        {
                            await provider.ProcessEntitiesAsync(context.TenantName, Settings.Default.DefaultUser,
                                cancellationToken, entities).ConfigureAwait(false);

                        }

                    }
                    catch (Exception exception)
                    {
                        Logger.ErrorFormat(CultureInfo.CurrentCulture,
                            "Fehler bei der Verarbeitung des Providers {0}. Message: {1}", exception, provider.Name, exception.Flatten());
                        // Collected without stopping the remaining providers; it later prevents
                        // file deletion and causes the final throw.
                        exceptions.Add(exception);
                    }
                    
                    swProvider.Stop();
                    Logger.InfoFormat(CultureInfo.CurrentCulture,
                        "Providerverarbeitung für '{0}' in {1} abgeschlossen", provider.Name, swProvider.Elapsed);

                }

                // Deletion needs all three: no collected errors, the setting enabled, and at least
                // one file that produced entities.
                if (!exceptions.Any() && Settings.Default.DeleteInboundFilesAfterProcessing && filesProcessed.Any())
                {
                    foreach (var fileInfo in filesProcessed)
                    {
                        try
                        {
                            if (fileInfo.Exists)
                            {
                                fileInfo.Delete();
                            }
                        }
                        catch (Exception exception)
                        {
                            // A failed delete is only logged and not collected, so it does not
                            // make the run throw.
                            Logger.ErrorFormat(CultureInfo.CurrentCulture,
                                "Fehler biem Löschen der Datei {0}. Message: {1}", exception, fileInfo.FullName, exception.Flatten());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Unexpected failures, such as cancellation while waiting for the fetch program,
                // are added to the collected errors through FlattenInnerExceptions.
                Catel.Collections.CollectionExtensions.AddRange(exceptions, exception.FlattenInnerExceptions());
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Verarbeitung. Message: {0}", exception, exception.Flatten());
            }
            finally
            {
                sw.Stop();
                Logger.InfoFormat(CultureInfo.CurrentCulture, "Verarbeitung der Daten in {0} mit {1} Fehlern abgeschlossen.", sw.Elapsed, exceptions.Count);
                // Any collected error makes the plugin fail: all errors are wrapped in one
                // AggregateException, logged and thrown from finally after the summary line.
                if (exceptions.Any())
                {
                    var ae = new AggregateException("NetStock Verarbeitungs Fehler", exceptions);
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Verabeitungsfehler: {0}", ae, ae.Flatten());
                    throw ae;
                }
            }
        }
    }
}
