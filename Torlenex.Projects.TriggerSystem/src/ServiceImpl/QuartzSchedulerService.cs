/*
 * Creates, configures and shuts down Quartz.NET schedulers that keep their jobs in SQL Server
 * through the ADO job store, and prepares that database once per installation. Initialize fixes
 * the scheduler instance id in AppSettings, runs two schema scripts in order, and records each as
 * done in Settings; IsInitialized reads those values back. Scheduler requests build a property set
 * from those settings and the resolved IDatabaseSettingsService, let caller parameters override
 * any key, and hand the result to a StdSchedulerFactory under a shared lock. Shutdown finds the
 * schedulers in Quartz's process-wide repository and stops each in turn.
 */
namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using Catel.IoC;
    using Catel.Services;
    using Common.Logging;
    using Quartz;
    using Quartz.Impl;
    using Torlenex.Core.Scheduler;
    using Torlenex.Projects.TriggerSystem.Listeners;
    using Torlenex.Projects.TriggerSystem.Properties;
    using Torlenex.SettingHelper;
    using Torlenex.Utils;
    using System;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using Catel.Threading;

    internal class QuartzSchedulerService : ServiceBase, IQuartzSchedulerService, IQuartzSchedulingService
    {
        private static ILog logger => LogManager.GetLogger(typeof(QuartzSchedulerService));

        /// <summary>
        /// Shared lock around scheduler creation in GetAndStartScheduler, so concurrent callers
        /// create or fetch schedulers one at a time.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public bool IsInitialized
        {
            get
            {
                // True only when an instance id is stored and both schema scripts are recorded as
                // run. Initialize uses this as its early exit, so a partial run is resumed on the
                // next call: for example, with the id set and the 2.3 flag true but the 2.6 flag
                // false, only the 2.6 step runs again.
                return Properties.AppSettings.Default.InstanceId != System.Guid.Empty
                    && Settings.Default.Quartz23IsInstalled
                    && Settings.Default.Quartz26IsInstalled;
            }
        }

        public override string Name => "SchedulerService";

        public IScheduler GetClientScheduler(string address, NameValueCollection parameter = null)
        {
            // Always builds the properties in clustered mode, using GetServerProperties2, which
            // takes the plain connection string.
            var configuration = GetServerProperties2(true);

            return this.GetAndStartScheduler(configuration, parameter);
        }

        /// <summary>
        /// Returns an unstarted factory with no listener attached. Caller parameters are applied
        /// with Set, which replaces any existing value; for example, quartz.threadPool.threadCount
        /// = 2 overrides the setting's default of 10.
        /// </summary>
        public ISchedulerFactory GetFactory(bool clustered = false, NameValueCollection parameter = null)
        {
            var configuration = GetServerProperties(clustered);
            if (parameter != null)
            {
                foreach (string key in parameter.AllKeys)
                {
                    configuration.Set(key, parameter[key]);
                }
            }

            return new StdSchedulerFactory(configuration);
        }

        public IScheduler GetServerScheduler(bool clustered = false, NameValueCollection parameter = null)
        {
            // Uses the tenant-based connection string. Unlike GetFactory, the scheduler comes
            // through GetAndStartScheduler, which attaches a SchedulerLogListener.
            var configuration = GetServerProperties(clustered);

            return GetAndStartScheduler(configuration, parameter);
        }

        public void Initialize(System.Guid? instanceId = null)
        {
            if (this.IsInitialized)
            {
                return;
            }

            var connectionProvider = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
            var validationResult = connectionProvider.IsValidated;

            // Without a validated database configuration nothing is changed and no id is assigned,
            // so IsInitialized stays false.
            if (!validationResult)
            {
                return;
            }

            // An existing id is kept, so the instanceId argument only matters the first time;
            // passing a GUID when one is already stored has no effect.
            if (Properties.AppSettings.Default.InstanceId == System.Guid.Empty)
            {
                Properties.AppSettings.Default.InstanceId = instanceId ?? System.Guid.NewGuid();
            }

            // Reload re-reads Settings from its provider and discards unsaved in-memory values, so
            // the install flags below reflect what is stored. It does not touch the AppSettings id
            // assigned above.
            Settings.Default.Reload();

            // The 2.3 script runs before the 2.6 upgrade. Each flag is set only after its script
            // returns; the script methods rethrow on failure, which skips that flag and both Save
            // calls below.
            if (Settings.Default.Quartz23IsInstalled == false)
            {
                logger.InfoFormat(CultureInfo.CurrentCulture, "Invoke Migration for Quarts 23");
                CheckQuartzDatabase();
                Settings.Default.Quartz23IsInstalled = true;
            }

            if (Settings.Default.Quartz26IsInstalled == false)
            {
                logger.InfoFormat(CultureInfo.CurrentCulture, "Invoke Migration for Quarts 26");
                CheckQuartzDatabase26();
                Settings.Default.Quartz26IsInstalled = true;
            }

            // Both settings objects are persisted only here, after both migration steps have
            // completed.
            AppSettings.Default.Save();
            Settings.Default.Save();
        }

        public void Shutdown(bool waitForJobFinished = false)
        {
            // Snapshots the schedulers in Quartz's process-wide repository, blocking on the
            // lookup. An exception from one scheduler's shutdown is caught, so the remaining
            // schedulers are still asked to shut down.
            var schedulers = Quartz.Impl.SchedulerRepository.Instance.LookupAll().GetAwaiter().GetResult().ToArray();

            foreach (var scheduler in schedulers)
            {
                try
                {
                    scheduler.Shutdown(waitForJobFinished).GetAwaiter().GetResult();
                }
                catch (Exception)
                {
                }
            }
        }

        public IScheduler GetScheduler(bool clustered = false, NameValueCollection parameter = null)
        {
            return this.GetServerScheduler(clustered, parameter);
        }

        async Task IQuartzSchedulingService.InitializeAsync(System.Guid? instanceId, System.Threading.CancellationToken cancellationToken)
        {
            // Runs the synchronous Initialize on a thread-pool thread. The token only keeps the
            // work from starting if it is already cancelled; it does not interrupt Initialize once
            // it is running.
            await Task.Run(() => { this.Initialize(instanceId); }, cancellationToken).ConfigureAwait(false);
        }

        async Task IQuartzSchedulingService.ShutdownAsync(bool waitForJobFinished, System.Threading.CancellationToken cancellationToken)
        {
            var schedulers = Quartz.Impl.SchedulerRepository.Instance.LookupAll().GetAwaiter().GetResult().ToArray();

            foreach (var scheduler in schedulers)
            {
                try
                {
                    // Schedulers are shut down one after another. If the token is cancelled,
                    // Task.Run yields a cancelled task and the catch absorbs the resulting
                    // exception, so the remaining schedulers are skipped and the method still
                    // completes normally.
                    await Task.Run(() => { scheduler.Shutdown(waitForJobFinished).GetAwaiter().GetResult(); }, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                }
            }
        }

        #region private Methods

        private void CheckQuartzDatabase()
        {
            // Guards on its own flag, so calling it after a successful run does nothing.
            if (Properties.Settings.Default.Quartz23IsInstalled)
            {
                return;
            }

            var serviceLocator = this.GetServiceLocator();
            var connectionProvider = serviceLocator.ResolveType<IDatabaseSettingsService>();

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionProvider.ConnectionString))
                {
                    conn.Open();
                    // The script is cut at every GO because GO is a client-side batch separator
                    // that SqlCommand cannot execute. RemoveEmptyEntries drops empty pieces
                    // between adjacent separators, and each remaining piece runs as its own
                    // command over the one open connection.
                    var queries = Properties.SqlScripts.Quartz_Net_22.Split(new string[] { "GO" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var query in queries)
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = query;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error($"Database Initialization failed {ex.Message}", ex);
                // Rethrowing makes Initialize skip setting Quartz23IsInstalled, so the script is
                // attempted again on a later call.
                throw;
            }
        }

        /// <summary>
        /// Updates Quartz Database from v2.2 to v2.6
        /// </summary>
        private void CheckQuartzDatabase26()
        {
            if (Properties.Settings.Default.Quartz26IsInstalled)
            {
                return;
            }

            var serviceLocator = this.GetServiceLocator();
            var connectionProvider = serviceLocator.ResolveType<IDatabaseSettingsService>();

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionProvider.ConnectionString))
                {
                    conn.Open();
                    // Pieces are cut at both GO and semicolons, so each statement runs as a
                    // separate command on the same connection.
                    var queries = Properties.SqlScripts.schema_25_to_26_upgrade.Split(new string[] { "GO", ";" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var query in queries)
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = query;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error($"Database Initialization failed {ex.Message}", ex);
                // Rethrowing leaves Quartz26IsInstalled unset, so Initialize retries this upgrade
                // on its next call.
                throw;
            }
        }

        private NameValueCollection GetClientProperties(string address) => new NameValueCollection()
        {
            { "quartz.scheduler.proxy.address", address },
            { "quartz.threadPool.threadCount", "0" },  // speedup shtudown
            { "quartz.scheduler.proxy", "true" },
            { "quartz.scheduler.instanceName", string.Format(CultureInfo.CurrentCulture, "SystemScheduler.{0}", AssemblyHelper.AssemblyProduct(Assembly.GetEntryAssembly())) }
        };

        /// <summary>
        /// Returns the same properties as GetServerProperties with two differences: it uses the
        /// service's plain ConnectionString instead of a tenant-based one, and it has no fallback
        /// for the instance name.
        /// </summary>
        private NameValueCollection GetServerProperties2(bool clustered)
        {
            var connectionProvider = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();

            return new NameValueCollection()
            {
                { "quartz.jobStore.type", $"{typeof(Quartz.Impl.AdoJobStore.JobStoreTX).FullName}, Quartz" },

                { "quartz.jobStore.driverDelegateType", $"{typeof(Quartz.Impl.AdoJobStore.SqlServerDelegate).FullName}, Quartz" },
                { "quartz.jobStore.tablePrefix", "vmQrtz_" },
                { "quartz.jobStore.dataSource", "myDS" },
                { "quartz.dataSource.myDS.connectionString", connectionProvider.ConnectionString },
                { "quartz.dataSource.myDS.provider", "SqlServer" },
                { "quartz.serializer.type", "binary" },
                // JobDatamap batched access (https://www.quartz-scheduler.net/documentation/best-practices.html#quartz-net)
                { "quartz.jobStore.useProperties", "true" },

                { "quartz.jobStore.clustered", clustered.ToString().ToLower() },
                // hack to create a new scheduler on the next startup and do not have the scheduler instanceids in the database
                { "quartz.scheduler.instanceId",  AppSettings.Default.InstanceId.ToString() },
                { "quartz.scheduler.instanceName", string.Format(CultureInfo.CurrentCulture, "SystemScheduler.{0}", AssemblyHelper.AssemblyProduct(Assembly.GetEntryAssembly())) },

                { "quartz.threadPool.type", $"{typeof(Quartz.Simpl.DefaultThreadPool).FullName}, Quartz" },
                { "quartz.threadPool.threadCount", Settings.Default.QuartThreadPoolSize.ToString() },
                { "quartz.threadPool.threadPriority", Properties.Settings.Default.QuartzThreadPriority.ToString() }
            };
        }

        private NameValueCollection GetServerProperties(bool clustered)
        {
            var connectionProvider = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();

            // bool.ToString gives "True" or "False", so clustered is lowered to "true" or "false".
            // The instance name uses the executing assembly when there is no entry assembly, and a
            // fixed name when the product lookup returns null. The thread count and priority come
            // from Settings, and the instance id is the stored AppSettings id.
            var props = new NameValueCollection()
            {
                { "quartz.jobStore.type", $"{typeof(Quartz.Impl.AdoJobStore.JobStoreTX).FullName}, Quartz" },

                { "quartz.jobStore.driverDelegateType", $"{typeof(Quartz.Impl.AdoJobStore.SqlServerDelegate).FullName}, Quartz" },
                { "quartz.jobStore.tablePrefix", "vmQrtz_" },
                { "quartz.jobStore.dataSource", "myDS" },
                { "quartz.dataSource.myDS.connectionString", connectionProvider.GetTenantBasedConnectionString("eazybusiness") },
                { "quartz.dataSource.myDS.provider", "SqlServer" },
                { "quartz.serializer.type", "binary" },
                // JobDatamap batched access (https://www.quartz-scheduler.net/documentation/best-practices.html#quartz-net)
                { "quartz.jobStore.useProperties", "true" },

                { "quartz.jobStore.clustered", clustered.ToString().ToLower() },
                // hack to create a new scheduler on the next startup and do not have the scheduler instanceids in the database
                { "quartz.scheduler.instanceId",  AppSettings.Default.InstanceId.ToString() },
                { "quartz.scheduler.instanceName", string.Format(CultureInfo.CurrentCulture, "SystemScheduler.{0}", AssemblyHelper.AssemblyProduct(Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()) ?? "QuareZo") },
                { "quartz.threadPool.type", $"{typeof(Quartz.Simpl.DefaultThreadPool).FullName}, Quartz" },
                { "quartz.threadPool.threadCount", Properties.Settings.Default.QuartThreadPoolSize.ToString() },
                { "quartz.threadPool.threadPriority", Properties.Settings.Default.QuartzThreadPriority.ToString() }
            };

            return props;
        }

        /// <summary>
        /// Parameters are written into the passed configuration itself, so the caller's collection
        /// is changed. StdSchedulerFactory.GetScheduler returns the scheduler already registered
        /// under the configured instance name if one exists, and creates it otherwise.
        /// </summary>
        private IScheduler GetAndStartScheduler(NameValueCollection configuration, NameValueCollection parameter = null)
        {
            if (parameter != null)
            {
                foreach (string key in parameter.AllKeys)
                {
                    configuration.Set(key, parameter[key]);
                }
            }

            var schedulerFactory = new StdSchedulerFactory(configuration);

            try
            {
                // The lock is released in the finally block, whether creation succeeds or throws.
                _synchronizationContext.Acquire();

                var scheduler = schedulerFactory.GetScheduler().GetAwaiter().GetResult();

                // A new SchedulerLogListener is added on every call, including when the factory
                // hands back an existing scheduler.
                scheduler.ListenerManager.AddSchedulerListener(new SchedulerLogListener());

                return scheduler;
            }
            catch (SchedulerException schedulerException)
            {
                // Only SchedulerException is wrapped, in a plain Exception with the original as
                // the inner exception; other exceptions propagate unchanged.
                logger.ErrorFormat("Failed to start the Scheduler", schedulerException);
                throw new Exception("Failed to start Scheduler", schedulerException);
            }
            finally
            {
                _synchronizationContext.Release();
            }
        }

        #endregion private Methods
    }
}
