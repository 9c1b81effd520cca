/*
 * Registers the running process as a row in the Client table, enforces how many copies may run
 * according to the application context's UniqueState, and keeps the row's LastOnline current from
 * a background thread. The constructor finds or creates the row with a mode-dependent filter. If a
 * live holder already exists it sets CanStart to false; otherwise it writes process data and
 * Ethernet addresses in one SaveChanges. InstanceStarted sets _running and starts the worker.
 * DoWork repeats three steps: heartbeat, shared-row heartbeat, stale cleanup. InstanceStopped
 * clears _running and deletes Multi rows. _running and _workerErrorCount are shared between the
 * caller thread and the worker.
 */
namespace Torlenex.QuareZo.Client.Service
{
    using Catel;
    using Common.Logging;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Reflection;
    using System.Threading;
    using Torlenex.Core;
    using Torlenex.Core.Services;
    using Torlenex.Core.Services.Model;
    using Torlenex.SettingHelper;
    using Torlenex.Utils;
    using Torlenex.Utils.PluginSystem;
    using Torlenex.QuareZo.Client.Models;

    internal sealed class ClientService : BaseClientService
    {
        #region Private Fields

        /// <summary>
        /// Set only for UniqueState.Multi: one shared entry with ProcessId 0 that stands for
        /// the application as a whole, next to the per-process entry.
        /// </summary>
        private readonly Models.Client _appInstance;
        private readonly IClientDbContextFactory _clientDbContextFactory;
        private readonly IApplicationContext _context;
        /// <summary>
        /// Supplies random pauses between worker steps.
        /// </summary>
        private readonly Random _randomTime;
        /// <summary>
        /// This is the row for this process, loaded or created in the constructor's context, which
        /// is disposed afterwards. Later code uses it only for its Id, its StartDate and as the
        /// template for Clone.
        /// </summary>
        private readonly Models.Client _thisInstance;
        private readonly Thread _thread;
        private readonly UniqueState _uniqueState;
        /// <summary>
        /// This is the time after which the worker logs the runtime, first set 10 minutes after a
        /// successful registration.
        /// </summary>
        private DateTime _nextCheckUp;
        /// <summary>
        /// This is the loop condition of DoWork. InstanceStarted sets it, InstanceStopped clears
        /// it, and the worker checks it only at the start of each pass.
        /// </summary>
        private bool _running;
        /// <summary>
        /// Counts failed worker steps over the whole lifetime without ever resetting. Once the
        /// count passes 300 the loop ends for good.
        /// </summary>
        private int _workerErrorCount;

        #endregion Private Fields

        #region Public Constructors

        public ClientService(IApplicationContext context, IFingerprintService fingerprintService, IClientDbContextFactory clientDbContextFactory, IDatabaseSettingsService databaseSettingsService)
        {
            {
                // The seed is only the millisecond part, 0 to 999, so two processes started in the
                // same millisecond get the same pause sequence.
                _randomTime = new Random(DateTime.UtcNow.Millisecond);
                _context = context;
                _clientDbContextFactory = clientDbContextFactory;
                // The entry assembly can be null in hosted scenarios, so the executing assembly is
                // used instead, and a fixed fallback name covers a missing title.
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                ApplicationName = (assembly != null ? AssemblyHelper.AssemblyTitle(assembly) : null) ?? "Unbekanntes Addin";

                FingerPrint = fingerprintService.Fingerprint;

                var profileName = databaseSettingsService.ProfileName;
                var processId = Process.GetCurrentProcess().Id;

                // When the context is not an ApplicationContext, _uniqueState keeps the enum's
                // default value.
                if (context is ApplicationContext ctx)
                {
                    _uniqueState = ctx.UniqueState;
                }

                try
                {
                    using (var dbContext = _clientDbContextFactory.Create())
                    {
                        // The filter starts as always-false, so a state that no case handles finds
                        // no row and a new row is created.
                        System.Linq.Expressions.Expression<Func<Models.Client, bool>> expression = client => false;

                        switch (_uniqueState)
                        {
                            case UniqueState.Multi:
                                // Multi allows many copies, so the match includes the process
                                // id. Each process gets its own row and the online check below is
                                // skipped.
                                expression = x => x.ApplicationContextId == context.Identity && x.FingerPrint == FingerPrint && x.ProfileName == profileName && x.ProcessId == processId;
                                // The shared row is keyed by ProcessId 0 and is created only if it
                                // is missing. CreateInstance already queues it for insert by the
                                // SaveChanges below.
                                _appInstance = dbContext.Clients.Include(x => x.InternalIpAddresses).SingleOrDefault(x => x.ApplicationContextId == context.Identity && x.FingerPrint == FingerPrint && x.ProfileName == profileName && x.ProcessId == 0);
                                if (_appInstance == null)
                                {
                                    _appInstance = CreateInstance(dbContext, context, profileName);
                                    // ProcessId 0 marks the shared entry, and the stale cleanup in
                                    // DoWork excludes it. The assignment repeats the int default to
                                    // make that explicit.
                                    _appInstance.ProcessId = 0;
                                    _appInstance.LastOnline = DateTime.UtcNow;
                                }

                                break;

                            // One row per application, fingerprint and profile.
                            case UniqueState.ProfileUnique:
                                expression = x => x.ApplicationContextId == context.Identity && x.FingerPrint == FingerPrint && x.ProfileName == profileName;
                                break;

                            // One row per application and fingerprint, regardless of profile.
                            case UniqueState.HostUnique:
                                expression = x => x.ApplicationContextId == context.Identity && x.FingerPrint == FingerPrint;
                                break;

                            // One row per application across every fingerprint. For example, a row
                            // from another fingerprint that is still online keeps isOnline true
                            // below, so the start is refused.
                            case UniqueState.SystemUnique:
                                expression = x => x.ApplicationContextId == context.Identity;
                                break;
                        }

                        // SingleOrDefault throws when the broader filters (ProfileUnique,
                        // HostUnique, SystemUnique) match more than one row, and the
                        // constructor then rethrows.
                        _thisInstance = dbContext.Clients.Include(x => x.InternalIpAddresses).SingleOrDefault(expression);

                        var isNewEntity = false;
                        if (_thisInstance == null)
                        {
                            _thisInstance = CreateInstance(dbContext, context, profileName);
                            isNewEntity = true;
                        }

                        if (_thisInstance != null)
                        {
                            // Only a reused, non-Multi row that reports itself online can block
                            // the start; a row created just now never does.
                            if (_uniqueState != UniqueState.Multi && _thisInstance.IsOnline && !isNewEntity)
                            {
                                var isOnline = true;
                                // The ProcessId is checked against local processes only when the
                                // row carries this fingerprint. If process enumeration fails,
                                // isOnline stays true and the start is refused.
                                if (_thisInstance.FingerPrint == FingerPrint)
                                {
                                    try
                                    {
                                        isOnline = Process.GetProcesses().Any(x => x.Id == _thisInstance.ProcessId);
                                    }
                                    catch (Exception)
                                    {
                                        // Ignore errors
                                    }
                                }

                                if (isOnline)
                                {
                                    CanStart = false;
                                    // Returning here leaves _thread unset and _nextCheckUp at its
                                    // default; the plugin then throws because CanStart is false.
                                    return;
                                }
                            }

                            // A reused row is taken over by this process, which overwrites the old
                            // process id and start date.
                            _thisInstance.ProcessId = Process.GetCurrentProcess().Id;
                            _thisInstance.ParentProcessId = Helper.GetFatherProcess(Process.GetCurrentProcess())?.Id;
                            _thisInstance.LastOnline = DateTime.UtcNow;
                            _thisInstance.StartDate = DateTime.UtcNow;

                            var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

                            // Only Ethernet interfaces are read, and all of their unicast
                            // addresses, IPv4 and IPv6, are included. Union removes duplicates, so
                            // an address shared by two adapters appears once.
                            var addresses = new IPAddress[] { };
                            foreach (var networkInterface in networkInterfaces.Where(x => x.NetworkInterfaceType == NetworkInterfaceType.Ethernet))
                            {
                                var addressCollection = networkInterface.GetIPProperties().UnicastAddresses;
                                if (addressCollection.Any())
                                {
                                    addresses = addresses.Union(addressCollection.Select(x => x.Address)).ToArray();
                                }
                            }

                            // Works on a copy: stored addresses that match are taken off the list,
                            // new ones are added to the row, and whatever is left is deleted. For
                            // example, stored {A, B} and current {B, C} give C added, A deleted
                            // and B kept.
                            var allIps = new List<ClientIpAddress>(_thisInstance.InternalIpAddresses);
                            foreach (var address in addresses)
                            {
                                // Two stored rows with the same text would make SingleOrDefault
                                // throw, and the constructor would then rethrow the error.
                                var ip = allIps.SingleOrDefault(x => x.Ip == address.ToString());
                                if (ip != null)
                                {
                                    allIps.Remove(ip);
                                }
                                else
                                {
                                    _thisInstance.InternalIpAddresses.Add(new Models.ClientIpAddress { Client = _thisInstance, IpAddress = address });
                                }
                            }

                            foreach (var ip in allIps)
                            {
                                dbContext.Entry(ip).State = EntityState.Deleted;
                            }

                            // A single SaveChanges writes the new or updated client row, the
                            // shared row, the added addresses and the deletions together.
                            dbContext.SaveChanges();
                        }
                    }

                    _nextCheckUp = DateTime.UtcNow.AddMinutes(10);
                }
                catch (Exception ex)
                {
                    // The error is logged and rethrown, so construction fails and the caller gets
                    // the exception.
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Registrieren des Clients. Message: {0}", ex, ex.Flatten());
                    throw;
                }
            }

            // A background thread does not keep the process alive at exit. It is created here but
            // started only in InstanceStarted.
            _thread = new Thread(DoWork) { IsBackground = true, Name = "ClientRegistrationWorker", Priority = ThreadPriority.BelowNormal, };
        }

        #endregion Public Constructors

        #region Public Properties

        public override string ApplicationName { get; set; }

        public override string FingerPrint { get; }

        /// <summary>
        /// Every read opens a new context and loads the rows of all applications together with
        /// their addresses. ToArray materializes them before the context is disposed.
        /// </summary>
        public override IEnumerable<IClient> RegistedInstances
        {
            get
            {
                using (var ctx = _clientDbContextFactory.Create())
                {
                    return ctx.Clients.Include(x => x.InternalIpAddresses).ToArray();
                }
            }
        }

        /// <summary>
        /// In Multi mode the shared row is reported; otherwise it is this process's row.
        /// </summary>
        public override IClient Current => _appInstance ?? _thisInstance;

        #endregion Public Properties

        #region Private Methods

        private static Common.Logging.ILog Logger => LogManager.GetLogger(typeof(ClientService));

        /// <summary>
        /// Adding to the context's Clients set makes the next SaveChanges insert the row. ProcessId
        /// stays 0 and StartDate stays null until the caller sets them.
        /// </summary>
        private Models.Client CreateInstance(ClientDbContext ctx, IApplicationContext context, string profileName)
        {
            var client = new Models.Client
            {
                ApplicationName = ApplicationName,
                ApplicationContextId = context.Identity,
                FingerPrint = FingerPrint,
                HostName = Dns.GetHostName(),
                LastOnline = DateTime.UtcNow,
                ProfileName = profileName,
            };

            ctx.Clients.Add(client);
            return client;
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Meant to be called once: starting the same Thread twice throws ThreadStateException.
        /// When the constructor returned early, _thread is null and nothing starts.
        /// </summary>
        public override void InstanceStarted()
        {
            _running = true;
            _thread?.Start();
        }

        public override void InstanceStopped()
        {
            // Only Multi rows are per-process and are removed on a clean exit. Other modes
            // keep the row so the next start reuses it, and the ProcessId check then lets it
            // through.
            if (_uniqueState == UniqueState.Multi)
            {
                try
                {
                    using (var ctx = _clientDbContextFactory.Create())
                    {
                        // The row is loaded again by Id in a fresh context. Errors are only
                        // logged, so shutdown continues either way.
                        var client = ctx.Clients.SingleOrDefault(x => x.Id == _thisInstance.Id);
                        if (client != null)
                        {
                            ctx.Entry(client).State = EntityState.Deleted;
                            ctx.SaveChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("Unbekannter Fehler beim Entfernen eines Multi Clients. Message: '{0}'", ex, ex.Flatten());
                }
            }

            // The worker is not joined; it sees the cleared flag at the start of its next pass.
            _running = false;
        }

        private void DoWork()
        {
            while (_running)
            {
                // Each step begins after a random pause of 200 to 999 ms, and each runs in its own
                // Serializable transaction.
                Catel.ThreadHelper.Sleep(_randomTime.Next(200, 1000));

                try
                {
                    using (var dbContext = _clientDbContextFactory.Create())
                    using (var transaction = dbContext.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                    {
                        // When the row is missing, for example after another process's cleanup
                        // removed it, the value from Clone() of the constructor's row is inserted
                        // again.
                        var thisInstance = dbContext.Clients.SingleOrDefault(x => x.Id == _thisInstance.Id);
                        if (thisInstance == null)
                        {
                            thisInstance = (Models.Client)_thisInstance.Clone();
                            dbContext.Clients.Add(thisInstance);
                        }

                        thisInstance.LastOnline = DateTime.UtcNow;

                        dbContext.SaveChanges();
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("Unbekannter Fehler beim Syncen der Client Online Zeit, (ThisInstance) '{0}'", ex, ex.Flatten());
                    Interlocked.Increment(ref _workerErrorCount);
                }

                // The shared row only gets its LastOnline refreshed; unlike this process's row, it
                // is not recreated when missing.
                if (_appInstance != null)
                {
                    Catel.ThreadHelper.Sleep(_randomTime.Next(200, 1000));

                    try
                    {
                        using (var dbContext = _clientDbContextFactory.Create())
                        using (var transaction = dbContext.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                        {
                            var appInstance = dbContext.Clients.SingleOrDefault(x => x.Id == _appInstance.Id);
                            if (appInstance != null)
                            {
                                appInstance.LastOnline = DateTime.UtcNow;
                                dbContext.SaveChanges();
                            }

                            transaction.Commit();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.ErrorFormat("Unbekannter Fehler beim Syncen der Client Online Zeit, (AppInstance) '{0}'", ex, ex.Flatten());
                        Interlocked.Increment(ref _workerErrorCount);
                    }
                }

                Catel.ThreadHelper.Sleep(_randomTime.Next(200, 1000));

                try
                {
                    using (var dbContext = _clientDbContextFactory.Create())
                    using (var transaction = dbContext.Database.BeginTransaction(System.Data.IsolationLevel.Serializable))
                    {
                        // Deletes rows of this application and fingerprint, except the shared
                        // ProcessId 0 row, whose last heartbeat is older than 5 minutes. For
                        // example, at 12:00 UTC the cutoff is 11:55, so a row last online at 11:54
                        // is removed. A pass takes at most about 23 seconds plus database time, so
                        // this process's live row stays well inside the window.
                        var time = DateTime.UtcNow.AddMinutes(-5);

                        var toDelete = dbContext.Clients.Where(x => x.ApplicationContextId == _context.Identity && x.FingerPrint == FingerPrint && x.ProcessId != 0 && x.LastOnline < time);
                        dbContext.Clients.RemoveRange(toDelete);
                        dbContext.SaveChanges();
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("Unbekannter Fehler beim Entfernen alter Client Instancen, '{0}'", ex, ex.Flatten());
                    Interlocked.Increment(ref _workerErrorCount);
                }

                // Waits 2 to 20 seconds before the next pass.
                Catel.ThreadHelper.Sleep(_randomTime.Next(2000, 20000));

                // Once more than 300 errors have built up, no more heartbeats are written, and the
                // row ages past the 5-minute cleanup cutoff.
                if (_workerErrorCount > 300)
                {
                    break;
                }

                // The runtime is logged and the next check scheduled 10 minutes ahead. If
                // StartDate is null, _nextCheckUp is not advanced and the check repeats on every
                // pass.
                if (DateTime.UtcNow > _nextCheckUp)
                {
                    if (_thisInstance.StartDate != null)
                    {
                        Logger.InfoFormat(CultureInfo.CurrentCulture, "Anwendungslaufzeit: {0:hh\\:mm\\:ss}", DateTime.UtcNow - _thisInstance.StartDate.Value);
                        _nextCheckUp = DateTime.UtcNow.AddMinutes(10);
                    }
                }
            }
        }
    }

    #endregion Public Methods
}
