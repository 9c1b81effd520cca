namespace Torlenex.Projects.TriggerSystem.ServiceImpl
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Management;

    using Catel.IoC;
    using Catel.Services;
    using Common.Logging;

    using Quartz;

    using Torlenex.AddinManager;

    using Utils;

    using Projects.TriggerSystem.Data;

    using Torlenex.Utils.Service.ErrorReporting;

    /// <summary>
    /// The job register service.
    /// </summary>
    /// <seealso cref="ServiceBase" />
    class JobRegisterService : ServiceBase, IJobRegisterService
    {
        #region class fields
        /// <summary>
        /// Keyed by job tag. An entry exists only after RegisterJobHit has been called for that
        /// tag, and GetLastFound and IncrementFail throw KeyNotFoundException for an unknown tag.
        /// </summary>
        private readonly IDictionary<string, JobHit> _lastFound = new ConcurrentDictionary<string, JobHit>();
        #endregion class fields

        /// <summary>
        /// Class representing a Job Hit event.
        /// </summary>
        private class JobHit
        {
            /// <summary>
            /// Creates a new object.
            /// </summary>
            public JobHit() => LastFound = DateTime.UtcNow;

            /// <summary>
            /// Gets or sets the last found date time.
            /// </summary>
            /// <value>
            /// The last found time.
            /// </value>
            public DateTime LastFound { get; set; }

            /// <summary>
            /// Gets or sets the error count.
            /// </summary>
            /// <value>
            /// The error count.
            /// </value>
            public int ErrorCount { get; set; }
        }

        #region Loggers
        private static ILog Logger => LogManager.GetLogger(typeof(JobRegisterService));
        #endregion Loggers

        #region IJobRegisterService Member
        /// <summary>
        /// Existses the job.
        /// </summary>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>if exits <c>true</c> else <c>false</c></returns>
        public bool ExistsJob(string jobIdentity) => _lastFound.ContainsKey(jobIdentity);

        /// <summary>
        /// Gets the last found.
        /// </summary>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>the time of the last found</returns>
        public DateTime GetLastFound(string jobIdentity) => _lastFound[jobIdentity].LastFound;

        /// <summary>
        /// Increments the fail.
        /// </summary>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>The new amount of errors.</returns>
        public int IncrementFail(string jobIdentity)
        {
            // The read-then-write below is not atomic, so concurrent failures for the same tag can
            // lose increments.
            var jobHit = _lastFound[jobIdentity];

            var value = jobHit.ErrorCount + 1;
            jobHit.ErrorCount = value;

            return value;
        }

        /// <summary>
        /// Registers the job hit.
        /// </summary>
        /// <param name="jobIdentity">The job identity.</param>
        public void RegisterJobHit(string jobIdentity)
        {
            // A hit resets the failure count to zero, so IncrementFail counts consecutive misses
            // since the last successful find.
            if (_lastFound.ContainsKey(jobIdentity))
            {
                _lastFound[jobIdentity].LastFound = DateTime.UtcNow;
                _lastFound[jobIdentity].ErrorCount = 0;
            }
            else
            {
                // Add throws if another thread inserts the same tag between the check and this
                // call.
                _lastFound.Add(jobIdentity, new JobHit());
            }
        }

        /// <summary>
        /// Tracks the problems of the Jobs.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="context">The context.</param>
        /// <param name="tag">The tag.</param>
        /// <returns>
        ///   <c>true</c> if problems were found; otherwise <c>false</c>.
        /// </returns>
        public bool TrackProblems(object item, IJobExecutionContext context, string tag)
        {
            // A non-null item means the add-in was found, so there is no problem to track.
            if (item != null)
            {
                return false;
            }

            // For a job that was never seen, the add-in cache is rebuilt without counting a
            // failure or reporting anything.
            if (!ExistsJob(tag))
            {
                Logger.WarnFormat(
                                  CultureInfo.CurrentCulture,
                                  "Kein Addin für {0}.{1} gefunden",
                                  context.JobDetail.Key.Group,
                                  context.JobDetail.Key.Name);
                Logger.InfoFormat(CultureInfo.CurrentCulture, $"Cache Rebuild wird durch geführt.");
                
                AddInContext<AddInContextImpl>.Instance.Update();
                AddInContext<AddInContextImpl>.Instance.UpdateCache();
                AddInContext<AddInContextImpl>.Instance.RebuildCache();
                return true;
            }

            Logger.ErrorFormat(
                               CultureInfo.CurrentCulture,
                               "Kein Addin Instanz für {0}.{1} gefunden. Diese wurde jedoch in der Vergangenheit gefunden.",
                               context.JobDetail.Key.Group,
                               context.JobDetail.Key.Name);

            var last = GetLastFound(tag);
            var count = IncrementFail(tag);

            AddInContext<AddInContextImpl>.Instance.Update();
            AddInContext<AddInContextImpl>.Instance.UpdateCache();
            AddInContext<AddInContextImpl>.Instance.RebuildCache();

            // Reports are sent on the second consecutive miss and on every 50th one (50, 100,
            // ...), which keeps repeated failures from flooding error reporting.
            if (count == 2 || count % 50 == 0)
            {
                // The dump is best effort. A failure leaves it null and the report is still sent.
                string[] dump = null;
                try
                {
                    dump = AddInContext<AddInContextImpl>.Instance.ActiveAddIns
                                       .Select(x => x.DumpInstanceInformation())
                                       .ToArray();
                }
                catch (Exception)
                {
                    // ignored
                }

                // This is skipped silently when no IErrorReportingService is registered. When one
                // is, the report is sent synchronously and blocks the job thread.
                this.GetDependencyResolver()
                    .TryResolve<IErrorReportingService>()
                    ?.ProcessErrorAsync(
                                        new JobRegisterException(count, last, dump),
                                        new[] { "QuareZoSchedulerAddInJob", "Scheduler", "JobExecuter" },
                                        new Dictionary<string, string>()
                                        {
                                            {
                                                "LastHit", last.ToString(CultureInfo.InvariantCulture)
                                            },
                                            {
                                                "ErrorCount", count.ToString(CultureInfo.InvariantCulture)
                                            },
                                            {
                                                "JobIdentity", tag
                                            }
                                        })
                     .GetAwaiter()
                     .GetResult();
            }

            // From the tenth consecutive miss onward, every further miss starts the restarter
            // again, until a successful hit resets the count.
            if (count >= 10)
            {
                Logger.WarnFormat(CultureInfo.CurrentCulture, "Achtung Quarezo wird neu gestarten. Falls nicht, Bitte Manuell neustarten");

                // A non-zero id means the Windows service is running. Zero means it is not
                // running, was not found, or the WMI query failed.
                var serviceProcessId = GetProcessIdByServiceName("QuareZo3.Service");
                var processCmd = "";
                // The restarter ignores the argument when it is not needed, so it can be passed whenever the service runs.
                if (serviceProcessId != 0)
                {
                    processCmd = "-service";
                }
                Process.Start(@"Tools//Restarter.exe", processCmd);
            }

            return true;
        }

        private static uint GetProcessIdByServiceName(string serviceName)
        {
            uint id = 0;
            // Backslashes are escaped before quotes so that the backslash added for each quote is
            // not doubled again.
            var escapedName = serviceName?.Replace("\\", "\\\\").Replace("'", "\\'");
            var query = "SELECT PROCESSID FROM WIN32_SERVICE WHERE NAME = '" + escapedName + "'";
            try
            {
                using var searcher = new ManagementObjectSearcher(query);
                // If more than one row matches, the last one wins. Any WMI failure leaves the id
                // at 0.
                foreach (ManagementObject obj in searcher.Get())
                {
                    id = (uint)obj["PROCESSID"];
                }
            }
            catch (Exception )
            {
                // ignored
            }

            return id;
        }
        #endregion IJobRegisterService Member
    }
}
