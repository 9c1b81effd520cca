/*
 * Creates a job row for each logging session and stores that session's log rows in batches.
 * Sessions build JobLogEntry objects for messages, exceptions, product changes and category
 * changes, then queue them on the service without touching the database. A one-second timer drains
 * the queue into a fresh context, up to 200 rows per pass. Disposing a session queues a completion
 * entry and writes EndDate through StoreJob. A shared Catel SynchronizationContext is held by the
 * timer pass, StartSession and StoreJob while they use a context. Because the JobEntry is detached
 * after each save, every new context must re-attach it.
 */
using Catel;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.DbTool;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using LogLevel = Torlenex.Core.Store.LogLevel;
using Timer = System.Threading.Timer;

namespace Torlenex.Projects.JobLog.ServiceImpl {
  internal class StorageLogServiceImpl : BaseStorageLogService {
    /// <summary>
    /// Calls StoreLogEntries one second after construction and then every second; it is disposed in
    /// DisposeManaged.
    /// </summary>
    private readonly Timer _dbStoreTimer;
    private readonly Catel.Threading.SynchronizationContext _dbStoreSynchronizationContext = new Catel.Threading.SynchronizationContext();
    /// <summary>
    /// Filled by sessions on any thread and drained only by StoreLogEntries.
    /// </summary>
    private readonly ConcurrentQueue<JobLogEntry> _entries = new ConcurrentQueue<JobLogEntry>();
    private readonly IJobLogContextFactory _jobLogContextFactory;
    private readonly ISerializerService _serializerService;

    public StorageLogServiceImpl(ISerializerService serializerService, IJobLogContextFactory jobLogContextFactory) {
      if (serializerService == null) throw new ArgumentNullException("serializerService");
      this._serializerService = serializerService;
      this._jobLogContextFactory = jobLogContextFactory;

      _dbStoreTimer = new Timer(StoreLogEntries, default, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
    }

    private static ILog logger => LogManager.GetLogger(typeof(StorageLogServiceImpl));

    private void StoreLogEntries(object state) {
      // A tick that finds the lock held returns at once; whatever is still queued waits for a
      // later tick.
      if (this._dbStoreSynchronizationContext.IsLockAcquired) return;

      this._dbStoreSynchronizationContext.Acquire();

      try {
        using (var context = this._jobLogContextFactory.Create()) {
          IList<JobEntry> touchedEntries = new List<JobEntry>();
          while (this._entries.TryDequeue(out var entry)) {
            try {
              try {
                // If the JobEntry reports a different context, it is detached there so this
                // context can attach it; errors from a disposed or unusable context are ignored.
                var parentContext = entry.JobEntry.GetDbContext<JobLogContext>();
                if (parentContext != null && context != parentContext) parentContext.Entry(entry.JobEntry).State = EntityState.Detached;
              } catch (ObjectDisposedException) {
              } catch (InvalidOperationException) {
              }
              // Attaching as Unchanged avoids inserting the job row again; only properties changed
              // afterwards, such as LastUpdate, are written.
              context.Entry(entry.JobEntry).State = EntityState.Unchanged;

              entry.JobEntry.LastUpdate = DateTime.UtcNow;

              // One JobEntry may be added several times, so the count tracks log rows. Example:
              // 450 queued rows are stored as 200, 200 and 50 over three ticks.
              touchedEntries.Add(entry.JobEntry);
              context.JobLogEntries.Add(entry);
              if (touchedEntries.Count >= 200) break;
            } catch (Exception exception) {
              logger.ErrorFormat("Fehler beim Speichern eines Logeintrags, {0}", exception, exception.Message);
            }
          }

          if (touchedEntries.Any()) {
            try {
              // Failures are only logged; the entries in this pass have already left the queue.
              context.SaveChanges();
            } catch (Exception exception) {
              logger.ErrorFormat("Speichern der Log Entität Fehlgeschlagen, Message: {0}", exception, exception.Flatten());
            }

            // Detaching lets the next pass or StoreJob attach the same JobEntry objects to their
            // own contexts.
            foreach (var touchedEntry in touchedEntries) context.Entry(touchedEntry).State = EntityState.Detached;
          }
        }
      } catch (Exception exception) {
        logger.ErrorFormat("Unbekannter Fehler im StoreLogEntries Timer, Message: {0}", exception, exception.Flatten());
      } finally {
        // Released in finally so that an exception cannot make every later tick skip.
        this._dbStoreSynchronizationContext.Release();
      }
    }

    /// <summary>
    /// Blocks the disposing thread, polling every 10 ms, until the queue is empty and no pass holds
    /// the lock; the timer keeps draining in the meantime, so it is disposed only afterwards.
    /// </summary>
    protected override void DisposeManaged() {
      while (!this._entries.IsEmpty || this._dbStoreSynchronizationContext.IsLockAcquired) Thread.Sleep(10);

      if (!this._entries.IsEmpty) this.StoreLogEntries(null);

      this._dbStoreTimer.Dispose();
      base.DisposeManaged();
    }

    public override IStorageLogSession StartProductSession(string jobHeader, object tag = null, params string[] keywords) {
      if (jobHeader == null) throw new ArgumentNullException("jobHeader");

      // Product sessions accept instances of SalesProduct or MinimalSupplierProduct, including
      // derived types.
      return this.StartSession(jobHeader, new[] {typeof(SalesProduct), typeof(MinimalSupplierProduct)}, tag, keywords);
    }

    public override IStorageLogSession StartSupplierProductSession(string jobHeader, object tag = null, params string[] keywords) {
      if (jobHeader == null) throw new ArgumentNullException("jobHeader");

      return this.StartSession<SupplierProduct>(jobHeader, tag, keywords);
    }

    private IStorageLogSession StartSession<T>(string jobHeader, object tag, string[] keywords) {
      return this.StartSession(jobHeader, new[] {typeof(T)}, tag, keywords);
    }

    private IStorageLogSession StartSession(string jobHeader, Type[] types, object tag, string[] keywords) {
      // Held so that inserting the new job row cannot overlap a timer pass or StoreJob.
      this._dbStoreSynchronizationContext.Acquire();

      try {
        // When disabled, no row is created; the finally block still releases the lock.
        if (!Settings.Default.Enabled) return new NullStorageLogSession();

        using (var context = this._jobLogContextFactory.Create()) {
          JobEntry jobEntry = null;

          try {
            jobEntry = context.JobEntries.Create();
            // The same tag is stored on the row and given to the session, so both carry the same
            // value.
            tag = tag ?? Guid.NewGuid();

            jobEntry.Tag = tag.ToString();
            jobEntry.StartDate = DateTime.UtcNow;
            jobEntry.Header = jobHeader;

            var currentProcess = Process.GetCurrentProcess();
            jobEntry.ProcessName = currentProcess.ProcessName;
            jobEntry.ProcessId = currentProcess.Id;
            jobEntry.MachineName = Dns.GetHostName();
            jobEntry.LastUpdate = DateTime.UtcNow;

            // An empty keyword list leaves KeyWords unset.
            if (keywords.Any()) jobEntry.KeyWords = keywords;

            context.JobEntries.Add(jobEntry);

            // The finally block runs before the caller receives the session: it saves the row and
            // detaches it so later contexts can attach it.
            return new StorageLogSession(tag, types, this, jobEntry);
          } finally {
            context.SaveChanges();
            if (jobEntry != null) context.Entry(jobEntry).State = EntityState.Detached;
          }
        }
      } finally {
        this._dbStoreSynchronizationContext.Release();
      }
    }

    /// <summary>
    /// Marks the entire entity Modified, so every column is written from this object, not just
    /// EndDate and LastUpdate.
    /// </summary>
    public void StoreJob(JobEntry job) {
      if (job == null) throw new ArgumentNullException("job");

      this._dbStoreSynchronizationContext.Acquire();

      try {
        using (var context = this._jobLogContextFactory.Create()) {
          job.LastUpdate = DateTime.UtcNow;
          job.EndDate = DateTime.UtcNow;
          context.Entry(job).State = EntityState.Modified;
          context.SaveChanges();
        }
      } finally {
        this._dbStoreSynchronizationContext.Release();
      }
    }

    /// <summary>
    /// No database work happens here; the next timer pass persists the entry.
    /// </summary>
    public void EnqueueLogEntry(JobLogEntry entry) {
      if (entry == null) throw new ArgumentNullException("entry");
      this._entries.Enqueue(entry);
    }
  }

  internal class StorageLogSession : Disposable, IStorageLogSession {
    private readonly JobEntry _jobEntry;
    private readonly StorageLogServiceImpl _logService;
    private readonly Type[] _productTypes;
    private readonly Stopwatch _stopwatch;

    public StorageLogSession(object tag, Type[] productTypes, StorageLogServiceImpl logService, JobEntry jobEntry) {
      if (productTypes == null) throw new ArgumentNullException("productTypes");
      // At least one allowed type is required, because the product logging methods check instances
      // against this list.
      if (!productTypes.Any()) throw new ArgumentException("Es muss mindestens 1 Erlaubter Type übergeben werden", "productTypes");
      if (logService == null) throw new ArgumentNullException("logService");

      Tag = tag ?? Guid.NewGuid();
      this._productTypes = productTypes;
      this._logService = logService;

      this._jobEntry = jobEntry;

      // The stopwatch starts before the start message, so that entry's Elapsed is close to zero.
      this._stopwatch = Stopwatch.StartNew();
      Log(LogLevel.Info, "Verarbeitung für Job {0} Gestartet", null, Tag);
    }

    public TimeSpan Elapsed => this._stopwatch.Elapsed;

    public object Tag { get; }

    public void Log(LogLevel logLevel, string format, Exception ex = null, params object[] args) {
      if (format == null) throw new ArgumentNullException("format");

      // Passing an exception produces the JobLogEntryError subtype, which the cast below depends
      // on.
      var logEntry = ex == null ? new JobLogEntry() : new JobLogEntryError();
      logEntry.Level = logLevel;
      // Formats with the invariant culture; for example, "{0}" with 1.5 gives "1.5" whatever the
      // thread culture is.
      logEntry.Message = string.Format(CultureInfo.InvariantCulture, format, args);

      if (ex != null) {
        var errorEntry = (JobLogEntryError) logEntry;
        errorEntry.ExceptionMessage = ex.Message;
        errorEntry.ExceptionType = ex.GetType().FullName;
        errorEntry.StackTrace = ex.StackTrace;
        errorEntry.Flatten = ex.Flatten();
        // Data holds the exception object itself, alongside its extracted text fields.
        errorEntry.Data = ex;
      }

      this.Log(logEntry);
    }

    public void Log(BaseProduct product, ProductState state, params string[] changedFields) {
      if (product == null) throw new ArgumentNullException("product");
      // Each product must be an instance of an allowed type. In a SupplierProduct session, any
      // product that is not a SupplierProduct throws.
      if (!this._productTypes.Any(x => x.IsInstanceOfType(product))) throw new ArgumentException("Der Type ist fehlerhaft.", "product");

      var entry = new JobLogEntryProductData {
        Level = LogLevel.Info, EntityType = product.GetType().FullName, ChangedPropertyNames = changedFields, ProductIdentifier = product.ProductIdentifier, State = state
      };

      var salesProduct = product as SalesProduct;
      if (salesProduct != null) entry.ProductName = salesProduct.ProductName.ElseDefault();

      var minProduct = product as MinimalSupplierProduct;
      // If a product matches both casts, this assignment runs last and its name wins.
      if (minProduct != null) entry.ProductName = minProduct.SupplierProductName.ElseDefault();

      entry.Message = $"Produkt Logeintrag für '{entry.ProductName}'";

      this.Log(entry);
    }

    public void Log(KategoryItem category, CategoryState state, params string[] changedFields) {
      if (category == null) throw new ArgumentNullException("category");

      var entry = new JobLogEntryCategoryData {
        Level = LogLevel.Info, CategoryId = ((IKategorieItem)category).WawiID, State = state, CategoryPath = category.HumanReadablePath, ChangedPropertyNames = changedFields
      };

      entry.Message = $"Kategorie Job für '{category.Name}'";
      this.Log(entry);
    }

    /// <summary>
    /// Same as the product Log overload, but it records ChangedPropertyExpression values instead of
    /// plain property names.
    /// </summary>
    public void LogC(BaseProduct product, ProductState state, params ChangedPropertyExpression[] changedFields) {
      if (product == null) throw new ArgumentNullException("product");
      if (!this._productTypes.Any(x => x.IsInstanceOfType(product))) throw new ArgumentException("Der Type ist fehlerhaft.", "product");

      var entry = new JobLogEntryProductData {
        Level = LogLevel.Info, EntityType = product.GetType().FullName, ChangedProperties = changedFields, ProductIdentifier = product.ProductIdentifier, State = state
      };

      var salesProduct = product as SalesProduct;
      if (salesProduct != null) entry.ProductName = salesProduct.ProductName.ElseDefault();

      var minProduct = product as MinimalSupplierProduct;
      if (minProduct != null) entry.ProductName = minProduct.SupplierProductName.ElseDefault();

      entry.Message = $"Produkt Logeintrag für '{entry.ProductName}'";

      this.Log(entry);
    }

    public void LogC(KategoryItem category, CategoryState state, params ChangedPropertyExpression[] changedFields) {
      if (category == null) throw new ArgumentNullException("category");
      // Unlike the Log overload, categories with a blank name are skipped silently.
      if (string.IsNullOrWhiteSpace(category.Name)) return;

      var entry = new JobLogEntryCategoryData {
        Level = LogLevel.Info, CategoryId = ((IKategorieItem)category).WawiID, State = state, CategoryPath = category.HumanReadablePath, ChangedProperties = changedFields
      };

      entry.Message = $"Kategorie Job für '{category.Name}'";
      this.Log(entry);
    }

    public void LogFilter(IProductIdentifier product, IProductFilterDescriptor productFilterDescriptor) {
      if (product == null) throw new ArgumentNullException("product");
      if (!this._productTypes.Any(x => x.IsInstanceOfType(product))) throw new ArgumentException("Der Type ist fehlerhaft.", "product");

      var entry = new JobLogEntryProductFilter();

      this.Log(entry);
    }

    /// <summary>
    /// Every entry passes through here: it is stamped with the thread, the session's elapsed time
    /// and the UTC time, then linked to the session's single JobEntry instance and queued.
    /// </summary>
    private void Log(JobLogEntry entry) {
      var currentThread = Thread.CurrentThread;
      entry.ThreadId = currentThread.ManagedThreadId;
      entry.ThreadName = currentThread.Name;

      entry.Elapsed = this.Elapsed;
      entry.TimeStamp = DateTime.UtcNow;

      entry.JobEntry = this._jobEntry;

      this._logService.EnqueueLogEntry(entry);
    }

    /// <summary>
    /// The stopwatch stops first, so the completion entry carries the total time. StoreJob writes
    /// EndDate directly, while that entry is saved later by the timer.
    /// </summary>
    protected override void DisposeManaged() {
      this._stopwatch.Stop();

      this.Log(LogLevel.Info, "Verarbeitung für Job {0} abgeschlossen", null, this.Tag);

      this._logService.StoreJob(this._jobEntry);

      base.DisposeManaged();
    }
  }
}
