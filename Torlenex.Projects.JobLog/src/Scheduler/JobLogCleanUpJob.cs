/*
 * A scheduled Quartz job that moves job logs through two storage stages. In the first stage,
 * entries older than HoursToStorageLevel2 that have no CompressedLog get their log rows serialized
 * into a gzip blob on the entry, and then those rows are deleted. In the second stage, compressed
 * entries older than HoursToStorageLevel3 are written as files to the level-3 directory and then
 * removed from the database. Each stage has its own try/catch, so a failure in the first is only
 * logged and the second still runs.
 */
using System;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using Quartz;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Scheduler {
  /// <summary>
  /// Quartz will not start this job detail again while a previous execution is still running.
  /// </summary>
  [DisallowConcurrentExecution]
  public class JobLogCleanUpJob : IJob {
    private static ILog logger => LogManager.GetLogger(typeof(JobLogCleanUpJob));

    /// <summary>
    /// The returned task ends when both cleanup stages have finished.
    /// </summary>
    public Task Execute(IJobExecutionContext context) {
      return this.ExecuteAsync(context);
    }

    public async Task ExecuteAsync(IJobExecutionContext context) {
      logger.InfoFormat("Job Log CleanUp Execute");

      var factory = this.GetDependencyResolver()
        .Resolve<IJobLogContextFactory>();

      // Runs the database initializer once, before any stage queries, so both stage contexts start
      // with the schema ready.
      using (var ctxInit = factory.Create()) {
        ctxInit.Database.Initialize(false);
      }

      // This token is never cancelled; it is only passed through to the async EF and stream calls.
      var cancellationTokenSource = CancellationToken.None;

      var serializerService = this.GetDependencyResolver()
        .Resolve<ISerializerService>();

      try {
        logger.InfoFormat("Start Level 1 to Level 2 Clearing");

        using (var ctx = factory.Create()) {
          // Entities load as plain types without lazy loading, so LogEntries must be loaded
          // explicitly below.
          ctx.Configuration.ProxyCreationEnabled = false;

          // Example: with HoursToStorageLevel2 = 24, the cutoff is now minus 24 hours, and entries
          // started at or before it qualify.
          var dtCompare = DateTime.UtcNow.AddHours(Settings.Default.HoursToStorageLevel2 * -1);
          // A null CompressedLog marks entries still at level 1; once compressed, they drop out of
          // this query on later runs.
          var query = ctx.JobEntries.Where(x => x.CompressedLog == null && x.StartDate <= dtCompare);

          // The count is a separate query and is used only for the progress messages.
          var countEntries = await query.CountAsync(cancellationTokenSource);
          var entries = await query.ToArrayAsync(cancellationTokenSource);

          logger.InfoFormat("Level 1 - Clearing {0} Items", countEntries);

          var itemsPassed = 0;

          foreach (var jobEntry in entries) {
            itemsPassed++;

            var sw = Stopwatch.StartNew();

            logger.DebugFormat("Level 1 - {0}/{1} Fetch Logs", itemsPassed, countEntries);
            await ctx.Entry(jobEntry) // Force Load Lazy Entries
              .Collection(x => x.LogEntries)
              .LoadAsync(cancellationTokenSource);
            logger.DebugFormat("Level 1 - {0}/{1} Fetch Logs in '{2}' completed", itemsPassed, countEntries, sw.Elapsed);

            sw.Restart();

            logger.DebugFormat("Level 1 - {0}/{1} Compress Logs", itemsPassed, countEntries);

            // Serialization writes straight into the gzip stream. The GZipStream must be disposed
            // before ToArray, because disposing writes the final compressed block; ToArray still
            // works after the memory stream has been closed.
            using (var memStream = new MemoryStream()) {
              using (var zip = new GZipStream(memStream, CompressionMode.Compress)) { // Serialisierung und Kompression als eins
                serializerService.Serialize(jobEntry.LogEntries.ToArray(), zip);
              }

              await memStream.FlushAsync(cancellationTokenSource);
              jobEntry.CompressedLog = memStream.ToArray();
            }

            // The blob is saved before any log row is deleted, so the rows are only removed once
            // their compressed copy is stored.
            await ctx.SaveChangesAsync(cancellationTokenSource);
            logger.DebugFormat("Level 1 - {0}/{1} Compress Logs in '{2}' completed", itemsPassed, countEntries, sw.Elapsed);

            sw.Restart();

            logger.DebugFormat("Level 1 - {0}/{1} Clear Logs", itemsPassed, countEntries);

            // Iterates a separate copy, so changes the context makes to jobEntry.LogEntries during
            // removal cannot disturb the loop.
            var remLogEntries = new System.Collections.Generic.Queue<JobLogEntry>(jobEntry.LogEntries);
            var cnt = 0;
            foreach (var remItem in remLogEntries) {
              ctx.JobLogEntries.Remove(remItem);
              cnt++;
              // Deletions are saved in batches of 100. Example: 250 rows are saved at 100 and 200,
              // and the last 50 are saved after the loop.
              if (cnt >= 100) {
                await ctx.SaveChangesAsync(cancellationTokenSource);
                cnt = 0;
                logger.TraceFormat("Level 1 - {0}/{1} Clear Logs '{2}' Items left", itemsPassed, countEntries, remLogEntries.Count);
              }
            }

            await ctx.SaveChangesAsync(cancellationTokenSource);
            logger.DebugFormat("Level 1 - {0}/{1} Clear Logs in '{2}' completed", itemsPassed, countEntries, sw.Elapsed);

            logger.InfoFormat("Level 1 - {0}/{1} Items cleared", itemsPassed, countEntries);
          }
        }

        logger.InfoFormat("Level 1 To Level 2 Clearing finished");
      } catch (Exception exception) {
        // The error is only logged; stage two still runs.
        logger.ErrorFormat("Level 1 To Level 2 Clearing has Errors {0}", exception, exception.Message);
      }

      try {
        logger.InfoFormat("Start Level 2 to Level 3 Clearing");

        var storageLogPath = Settings.Default.StoragePathLevel3;

        // Suche nach Ersetzungseinträgen
        if (storageLogPath.ToLower().Contains("$(ProgramDatapath)".ToLower())) {
          var pathSrv = this.GetDependencyResolver()
            .Resolve<IPathService>();
          storageLogPath = Regex.Replace(storageLogPath, @"\$\(ProgramDatapath\)", pathSrv.ProgramDataPath, RegexOptions.IgnoreCase);
        }

        // CreateDirectory also creates any missing parent directories.
        if (!Directory.Exists(storageLogPath)) Directory.CreateDirectory(storageLogPath);

        using (var ctx = factory.Create()) {
          ctx.Configuration.ProxyCreationEnabled = false;

          var dtCompare = DateTime.UtcNow.AddHours(Settings.Default.HoursToStorageLevel3 * -1);
          // Picks only entries that stage one has compressed, including ones compressed earlier in
          // this same run if they are also old enough.
          var query = ctx.JobEntries.Where(x => x.CompressedLog != null && x.StartDate <= dtCompare);

          var countEntries = await query.CountAsync(cancellationTokenSource);
          var entries = await query.ToArrayAsync(cancellationTokenSource);

          logger.InfoFormat("Level 2 - Clearing {0} Items", countEntries);

          var itemsPassed = 0;

          foreach (var jobEntry in entries) {

            // Loads any remaining log rows into the context before the entry is serialized and
            // removed.
            await ctx.Entry(jobEntry) // Force Load Lazy Entries
              .Collection(x => x.LogEntries)
              .LoadAsync(cancellationTokenSource);

            // File names come from the entry Id; for example, Id 42 gives 42.gz and 42.joblog.
            // FileMode.Create overwrites files left by an earlier run.
            var fiContainer = new FileInfo(Path.Combine(storageLogPath, $"{jobEntry.Id}.gz"));
            var fiDescriptor = new FileInfo(Path.Combine(storageLogPath, $"{jobEntry.Id}.joblog"));

            using (var memStream = new MemoryStream(jobEntry.CompressedLog)) {
              using (var fileStream = fiContainer.Open(FileMode.Create))
                await memStream.CopyToAsync(fileStream, 256, cancellationTokenSource);

              using (var fileStream = fiDescriptor.Open(FileMode.Create)) serializerService.Serialize(jobEntry, fileStream);
            }

            // Both files get the job's start date as their creation time, instead of the time of
            // the archive run.
            fiContainer.CreationTimeUtc = jobEntry.StartDate;
            fiDescriptor.CreationTimeUtc = jobEntry.StartDate;

            // The row is deleted only after both files are written. If writing throws, the stage
            // ends and the entry stays in the database for the next run.
            ctx.JobEntries.Remove(jobEntry);
            await ctx.SaveChangesAsync(cancellationTokenSource);

            itemsPassed++;
            logger.InfoFormat("Level 2 - {0}/{1} Items cleared", itemsPassed, countEntries);
          }
        }

        logger.InfoFormat("Level 2 To Level 3 Clearing finished");
      } catch (Exception exception) {
        logger.ErrorFormat("Level 2 To Level 3 Clearing has Errors {0}", exception, exception.Message);
      }
    }
  }
}
