/*
 * Runs one export pass. It reloads settings, checks the enable flags, and then runs every data
 * fetcher the provider resolver returns inside one CSV write session on the "to_netstock" folder,
 * one after another or all at once depending on WorkParallel. After the session closes, it takes
 * the written files from the writer service and writes a control file for them. If upload is on
 * and the sender program exists, it runs that program twice and waits for each run. Fetcher errors
 * are logged and reported per fetcher without stopping the pass; any other error is collected and
 * rethrown as one AggregateException once the total time is logged.
 */
using Catel;
using Catel.Collections;
using Catel.IoC;

using Common.Logging;

using CsvHelper;

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Licensing;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Projects.NetStock
{
    /// <summary>
    /// Exported through MEF as a service add-in, so the host finds it by IServiceAddInPlugin and
    /// calls ProcessingAsync for each run.
    /// </summary>
    [Export(typeof(IServiceAddInPlugin))]
    public class NetStockExportProcessingAddIn : NetStockBaseProcessingAddIn
    {
        private static ILog Logger { get; } = LogManager.GetLogger<NetStockExportProcessingAddIn>();

        /// <summary>
        /// Control runs: settings check, fetch inside the write session, control file, optional
        /// upload. The finally block runs on every exit, including the early disabled return, so
        /// timing and the error count are always logged.
        /// </summary>
        public override async Task ProcessingAsync(IContextAccessor context, CancellationToken cancellationToken)
        {
            var sw = Stopwatch.StartNew();

            // Collects only errors that reach the outer catch; errors caught inside ExecuteFetcher
            // never land here.
            IList<Exception> exceptions = new List<Exception>();

            // Re-reads the stored settings so values saved since the last pass, such as the flags
            // checked below, take effect now.
            Properties.Settings.Default.Reload();

            await Statics.MergeAttributesAsync(this);

            try
            {
                // Both the general and the export switch must be on; if either is off the pass
                // ends here and finally logs zero errors.
                if (!Properties.Settings.Default.Enabled || !Properties.Settings.Default.ExportEnabled)
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Die Verarbeitung ist deaktiviert.", sw.Elapsed);
                    return;
                }

                if (Properties.Settings.Default.NextIncludeHistoryExport)
                {
                    Logger.DebugFormat(CultureInfo.CurrentCulture, "Net Stock History Write ist Aktiv. History Files werden mit Exportiert");
                }

                // Every file written in this pass, including the control file, goes to this
                // subfolder of the configured directory.
                var exportFolder = Path.Combine(Properties.Settings.Default.NetStockDirectory, "to_netstock");

                Logger.DebugFormat(CultureInfo.CurrentCulture, "Verarbeitung wird nach '{0}' durchgeführt", exportFolder);

                var providerResolver = this.GetDependencyResolver().Resolve<IProviderResolverService>();

                var netStockCsvFileWriterService = this.GetDependencyResolver().Resolve<INetStockCsvFileWriterService>();

                var netStockCsvControlFileWriterService = this.GetDependencyResolver().Resolve<INetStockCsvControlFileWriterService>();

                var fetchers = providerResolver.GetProviders<IDataFetcher>().ToArray();

                var swFetchAll = Stopwatch.StartNew();

                Logger.DebugFormat(CultureInfo.CurrentCulture, "Start Datafetch");

                var tasks = new List<Task>();

                FileInfo controlFile = null;

                // The session stays open while every fetcher runs and is disposed before
                // GetWrittenFiles, so the file list is read only after writing has ended.
                using (netStockCsvFileWriterService.CreateWriteSession(exportFolder, true))
                {
                    foreach (var supplierFetcher in fetchers)
                    {
                        // ExecuteFetcher yields at once, so this returns an unfinished task and
                        // the loop can start the next fetcher without waiting.
                        var tsk = ExecuteFetcher(cancellationToken, supplierFetcher, context);

                        // In sequential mode each task is awaited here before the next one starts,
                        // so the later WhenAll finds them all finished.
                        if (!Properties.Settings.Default.WorkParallel)
                        {
                            await tsk.ConfigureAwait(false);
                        }

                        tasks.Add(tsk);
                    }

                        // Waits for the fetchers started in parallel. It does not throw for fetch
                        // errors, because ExecuteFetcher catches them itself.
                        await Task.WhenAll(tasks).ConfigureAwait(false);

                    swFetchAll.Stop();
                }

                Logger.DebugFormat(CultureInfo.CurrentCulture, "Finish Datafetch in {0}", swFetchAll.Elapsed);

                var writtenFiles = netStockCsvFileWriterService.GetWrittenFiles();

                Logger.DebugFormat(CultureInfo.CurrentCulture, "Beginn das Schreiben der Control Datei");
                // The control file lists the files written in this session and goes into the
                // "trigger" subfolder. Its FileInfo gates the upload below.
                controlFile = await netStockCsvControlFileWriterService.WriteControlFileAsync(Path.Combine(exportFolder, "trigger"), writtenFiles, cancellationToken).ConfigureAwait(false);
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Schreiben der Control Datei beendet");

                var sendApp = Path.Combine(Properties.Settings.Default.NetStockDirectory, "to_netstock", "SendFiles.exe");
                // Upload is skipped without a message when it is disabled, when no control file
                // came back, or when SendFiles.exe is missing.
                if (Properties.Settings.Default.UploadAfterExport && controlFile != null && File.Exists(sendApp))
                {
                    var transmit = Stopwatch.StartNew();

                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Daten werden an NetStock übermittelt");

                    // Quotes each written file's Name and then the control file's Name, so names
                    // with spaces stay single arguments. For example, files a.csv and b c.csv with
                    // control file ctl give "a.csv" "b c.csv" "ctl".
                    var t = new ProcessStartInfo(sendApp)
                    {
                        Arguments = string.Join(" ", writtenFiles.Select(x => "\"" + x.Value.Name + "\"")) + " \"" + controlFile.Name + "\"",
                        WorkingDirectory = Path.Combine(Properties.Settings.Default.NetStockDirectory, "to_netstock"),
                        CreateNoWindow = false,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                    var process = Process.Start(t);
                    // Polls every 25 ms until the program exits. If Process.Start returned null,
                    // no wait happens. A cancelled token makes Task.Delay throw, which the outer
                    // catch collects.
                    while (process != null && !process.HasExited)
                    {
                        await Task.Delay(25, cancellationToken).ConfigureAwait(false);
                    }

                    // notify NetStock that export is done!
                    t = new ProcessStartInfo(sendApp)
                    {
                        Arguments = "log.txt",
                        WorkingDirectory = Path.Combine(Properties.Settings.Default.NetStockDirectory, "to_netstock"),
                        CreateNoWindow = false,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                    // The second run passes only "log.txt" and is waited for the same way before
                    // the transfer time is logged.
                    process = Process.Start(t);
                    while (process != null && !process.HasExited)
                    {
                        await Task.Delay(25, cancellationToken).ConfigureAwait(false);
                    }

                    transmit.Stop();

                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Daten an NetStock in {0} übermittelt!", transmit.Elapsed);
                }

            }
            catch (Exception ex)
            {
                // Stores the exception flattened into its inner exceptions, so the count in the
                // final log is the number of individual errors.
                Torlenex.Utils.Linq.CollectionExtensions.AddRange(exceptions, ex.FlattenInnerExceptions());

                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Verarbeitung. Message: {0}", ex, ex.Flatten());
            }
            finally
            {
                sw.Stop();

                Logger.InfoFormat(CultureInfo.CurrentCulture, "Verarbeitung der Daten in {0} mit {1} Fehlern abgeschlossen.", sw.Elapsed, exceptions.Count);

                // Throwing from finally hands every collected error to the caller at once, after
                // the completion message has been logged.
                if (exceptions.Any())
                {
                    var aggregateException = new AggregateException("NetStock Verarbeitungsfehler", exceptions);

                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Verarbeitungsfehler: {0}", aggregateException, aggregateException.Flatten());

                    throw aggregateException;
                }
            }
        }

        /// <summary>
        /// Runs one fetcher and contains its failures: errors are logged and sent to the error
        /// reporting service with the tags "NetStock" and "FetcherError" instead of being rethrown.
        /// </summary>
        private async Task ExecuteFetcher(CancellationToken cancellationToken, IDataFetcher supplierFetcher, IContextAccessor context)
        {
            // Makes the method return to the caller before any fetch work, so parallel mode really
            // starts all fetchers together.
            await Task.Yield();

            var swFetcher = Stopwatch.StartNew();
            try
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Fetcher {0} beginnt die Verarbeitung", supplierFetcher.Name);

                // A fetcher with no history flag always runs. A fetcher with a flag runs only when
                // it matches NextIncludeHistoryExport; for example, with the setting true, a
                // fetcher marked false is skipped.
                if (supplierFetcher.IsHistory.HasValue)
                {
                    if (Properties.Settings.Default.NextIncludeHistoryExport != supplierFetcher.IsHistory.Value)
                    {
                        Logger.DebugFormat(CultureInfo.CurrentCulture, "Fetcher wird Ignoriert Da für einen anderen History Modus. Fetcher: {0}", supplierFetcher.Name);
                        return;
                    }
                }

                await supplierFetcher.FetchAsync(context.TenantName, cancellationToken);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Abruf der Daten. Message: {0}", ex, ex.Flatten());
                await this.GetDependencyResolver().Resolve<IErrorReportingService>().ProcessErrorAsync(ex, new[] { "NetStock", "FetcherError" }, null, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                swFetcher.Stop();
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Fetcher {0} hat die Verarbeitung in {1} beendet", supplierFetcher.Name, swFetcher.Elapsed);
            }
        }

    }
}
