/*
 * Builds the process-wide NLog configuration in code and installs a Common.Logging adapter for the
 * current instance. ConfigureInternal derives a config mode and a log mode from the instance name
 * and initializes the logging database once. It then adds a UDP broadcaster, debugger and trace
 * targets, and optional console, database and log-receiver targets. Rules are attached either from
 * the LogRules table or as a fallback rule per target. If InitNlogAdapter selects a file-based
 * NLog config, the method returns early and the in-code configuration is never applied. After
 * rules load from the database, a change notifier calls Configure again whenever LogRule rows
 * change.
 */
using Catel.IoC;
using Common.Logging;
using Common.Logging.Configuration;
using Common.Logging.NLog;
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;
using NLog.Targets.Wrappers;
using System;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using Torlenex.Core.Extensions;
using Torlenex.Core.Properties;
using Torlenex.Core.Services;
using Torlenex.DbChangeNotify;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.QuareZo.Logging.Models;
using Torlenex.QuareZo.Logging.Storage;
using Torlenex.QuareZo.Logging.Views;
using LogLevel = NLog.LogLevel;
using ILog = Common.Logging.ILog;
using LogManager = NLog.LogManager;
using NameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace Torlenex.QuareZo.Logging
{
    /// <summary>
    /// InstanceName, Config and Configure are used here but not declared here, so they come from
    /// the base class; this class adds only the NLog-specific setup.
    /// </summary>
    internal class NLogConfiguratorService : BaseLogConfiguratorService
    {
        /// <summary>
        /// Created on the first validated configure call and then kept; the null check in
        /// ConfigureInternal stops later reconfigurations from subscribing a second handler.
        /// </summary>
        private EntityChangeNotifier<LogRule, LoggingDbContext> _changeNotifier;
        /// <summary>
        /// Set only after Database.Initialize succeeds, so a failed initialization is tried again
        /// on the next configure call.
        /// </summary>
        private bool _isDbInitialized;
        /// <summary>
        /// Holds the collection that InternConfig creates when Config is null.
        /// </summary>
        private NameValueCollection _localConfig;

        /// <summary>
        /// GetLogger runs on each access, so this picks up whichever Common.Logging adapter
        /// InitNlogAdapter installed most recently.
        /// </summary>
        private static ILog logger => Common.Logging.LogManager.GetLogger(typeof(NLogConfiguratorService));

        /// <summary>
        /// Uses the inherited Config when present; otherwise it creates one empty collection and
        /// keeps it, so lookups never see null and every setting takes its default, e.g.
        /// "UseConsole" becomes true.
        /// </summary>
        private NameValueCollection InternConfig => Config ?? _localConfig ?? (_localConfig = new NameValueCollection());

        public override void Flush()
        {
            // Pushes events still buffered in the async wrappers out to their targets.
            LogManager.Flush();
        }

        protected override bool ConfigureInternal(bool overwriteConfig)
        {
            // Get Log Mode by Instancename
            string configMod;
            string logMod;
            // Without an instance name the mode comes from the entry assembly: company "X" and
            // title "Y" give logMod "AddIn.X-Y" and configMod "addin".
            if (string.IsNullOrWhiteSpace(InstanceName))
            {
                configMod = "addin";
                // GetEntryAssembly returns null when managed code is entered from an unmanaged
                // host, so the calling assembly is used instead.
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
                logMod = "AddIn." + assembly.AssemblyCompany() + "-" + assembly.AssemblyTitle();
            }
            else
            {
                // configMod is lower-cased for the file name and the "worker"/"service" checks,
                // while logMod keeps the original casing.
                configMod = InstanceName.ToLower();
                logMod = InstanceName;
            }

            var settingsService = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();

            // Initialize DB
            if (!_isDbInitialized && settingsService.IsValidated)
            {
                try
                {
                    using (var db = this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>().Create())
                    {
                        // Passing false runs the Entity Framework initializer only if it has not
                        // already run for this context type in the app domain.
                        db.Database.Initialize(false);
                    }

                    _isDbInitialized = true;
                }
                catch (Exception ex)
                {
                    // Nothing to do here, Logging must be available..
                }
            }

            // A new configuration is built on every call and assigned at the end, so targets and
            // rules from an earlier configuration are not carried over.
            LoggingConfiguration logConfig = new LoggingConfiguration();

            // The broadcaster is added before the external-file check, so it is discarded together
            // with logConfig whenever InitNlogAdapter returns true.
            AddNlogBroadcasterTarget(logConfig, "localhost:16541");

            var process = Process.GetCurrentProcess();
            var isAddin = false;
            var isApp = false;
            // A process name containing "addin" takes priority over the instance name. Otherwise
            // an instance name with "worker" or "service", e.g. "MyWorker", marks app mode, and
            // only app mode gets the console target.
            if (process.ProcessName.ToLowerInvariant().Contains("addin"))
            {
                isAddin = true;
                isApp = false;
            }
            else if (configMod.Contains("worker") || configMod.Contains("service"))
            {
                isApp = true;
            }
            else
            {
                isApp = false;
            }

            // When a FILE configuration is chosen, the NLog adapter loads it itself and none of
            // the target or rule setup below takes place.
            if (InitNlogAdapter(configMod, logMod, InternConfig))
            {
                return true;
            }

            try
            {
                // The console target needs both UseConsole (default true) and app mode; errors are
                // ignored so that console setup can't stop configuration.
                if (InternConfig.GetOrDefaultTyped("UseConsole", true) && isApp)
                {
                    ConfigConsoleTarget(logConfig, InternConfig);
                }
            }
            catch (Exception ex)
            {
                // do nothign here, logging must no make problems
            }

            // Debugger and trace output are added in every mode, and their rules don't depend on
            // the database.
            ConfigTraceOutput(logConfig, InternConfig);

            // Add-in mode forces the database target even when UseDatabase is false, but the
            // target is still skipped until the database settings are validated.
            if (InternConfig.GetOrDefaultTyped("UseDatabase", true) || isAddin)
            {
                if (settingsService.IsValidated) ConfigDbTarget(logConfig, InternConfig);
            }

            if (isAddin)
            {
                // The endpoint path has the form parentPid/profile, as the host's log receiver listens, for
                // example ".../4711/Default/nlog/nlog.svc". It is skipped when no parent process id is
                // found (0).
                var processId = FetchParentProcessId();

                if (processId != 0)
                {
                    AddNlogServiceClient(logConfig,
                        InternConfig.GetOrDefault("LogEndpoint", string.Format(CultureInfo.CurrentCulture,
                            "http://{0}:{1}/{3}/{2}/nlog/nlog.svc",
                            ServiceSettings.Default.QuareZoServiceAddress, ServiceSettings.Default.QuareZoServicePort,
                            settingsService.ProfileName, processId)), logMod);
                }
            }


            // Identify from Database
            if (settingsService.IsValidated)
            {
                // If the rule query throws, Info rules are added for every named target; any
                // database rules added before the failure stay in the list alongside them.
                try
                {
                    ConfigureRulesByDatabase(logConfig);
                }
                catch (Exception ex)
                {
                    ConfigureFallbackRules(logConfig);
                }

                try
                {
                    // The notifier gets its own context from the factory, and its Changed event
                    // drives ChangeNotifier_Changed.
                    if (_changeNotifier == null)
                    {
                        _changeNotifier = new EntityChangeNotifier<LogRule, LoggingDbContext>(
                            this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>().Create());
                        _changeNotifier.Changed += ChangeNotifier_Changed;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                ConfigureFallbackRules(logConfig);
            }

            // Assigning the configuration activates its targets, and ReconfigExistingLoggers makes
            // loggers that were already handed out follow the new rules.
            LogManager.Configuration = logConfig;
            // With ThrowExceptions set, NLog passes errors from logging calls on to the caller
            // instead of swallowing them.
            LogManager.ThrowExceptions = true;
            LogManager.ReconfigExistingLoggers();

            return true;
        }

        /// <summary>
        /// Asks WMI for the Win32_Process row of the current process and returns its
        /// ParentProcessId, e.g. 1200 for a process started by process 1200; it returns 0 when no
        /// row comes back.
        /// </summary>
        private int FetchParentProcessId()
        {
            using (
                var mos =
 new ManagementObjectSearcher(
                string.Format(CultureInfo.InvariantCulture, "SELECT * FROM Win32_Process WHERE ProcessId = {0}",
                    Process.GetCurrentProcess().Id)))
            {
                var moc = mos.Get();
                if (moc.Count > 0)
                {
                    foreach (ManagementObject mo in moc)
                    {
                        var ppid = (uint)mo["ParentProcessId"];
                        // A parent id equal to the process's own id is skipped, so the method
                        // falls through to 0.
                        if ((int)ppid == Process.GetCurrentProcess().Id)
                        {
                            continue;
                        }

                        return (int)ppid;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Runs when LogRule rows change: it flushes pending events, rebuilds everything through
        /// Configure with the current instance name and config, then flushes again; errors are
        /// swallowed so that a bad rule change cannot escape the handler.
        /// </summary>
        private void ChangeNotifier_Changed(object sender, EntityChangeEventArgs<LogRule> e)
        {
            Flush();
            // Set before reconfiguring, so the notifier keeps listening even if Configure throws.
            e.ContinueListening = true;

            try
            {
                Configure(InstanceName, Config, true);

                logger.InfoFormat("Log Rules Reloaded from Database");

                Flush();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Gives every named target a catch-all rule from Info upward. Targets that already have
        /// Trace rules (debug, trace, broadcaster, receiver) get this rule in addition, and
        /// consoleAsync and databaseAsync get their only rule this way.
        /// </summary>
        private void ConfigureFallbackRules(LoggingConfiguration logConfig)
        {
            foreach (var target in logConfig.ConfiguredNamedTargets)
            {
                var loggerRule = new LoggingRule("*", LogLevel.Info, target);
                logConfig.LoggingRules.Add(loggerRule);
            }
        }

        /// <summary>
        /// Loads enabled rules that have at least one target, ordered by Sort; NLog checks rules in
        /// list order, so a Final rule stops rules added after it from matching the same logger.
        /// </summary>
        private void ConfigureRulesByDatabase(LoggingConfiguration logConfig)
        {
            using (var db = this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>().Create())
            {
                // Include targets because its a lazy dynamic loaded property
                foreach (var rule in db.LogRules.Include(x => x.LogTargets).Where(x => x.Enabled && x.LogTargets.Any())
                    .OrderBy(x => x.Sort))
                {
                    var allLevelDisabled = true;
                    var allTargetDisabled = true;
                    var loggerRule = new LoggingRule
                    {
                        LoggerNamePattern = rule.Pattern,
                        Final = rule.Final
                    };
                    // A Min/Max range takes precedence over the Levels flags, and a missing bound
                    // means Trace (ordinal 0) or Fatal (5). For example, MinLevel 2 with no
                    // MaxLevel enables Info through Fatal, while MinLevel 4 with MaxLevel 2
                    // enables nothing, so the rule is dropped.
                    if (rule.MinLevel != null || rule.MaxLevel != null)
                    {
                        for (int i = rule.MinLevel ?? 0; i <= (rule.MaxLevel ?? LogLevel.Fatal.Ordinal); i++)
                        {
                            loggerRule.EnableLoggingForLevel(LogLevel.FromOrdinal(i));
                            allLevelDisabled = false;
                        }
                    }
                    else if (rule.Levels.HasValue)
                    {
                        if (rule.Levels.Trace == true) loggerRule.EnableLoggingForLevel(LogLevel.Trace);
                        if (rule.Levels.Debug == true) loggerRule.EnableLoggingForLevel(LogLevel.Debug);
                        if (rule.Levels.Info == true) loggerRule.EnableLoggingForLevel(LogLevel.Info);
                        if (rule.Levels.Warn == true) loggerRule.EnableLoggingForLevel(LogLevel.Warn);
                        if (rule.Levels.Error == true) loggerRule.EnableLoggingForLevel(LogLevel.Error);
                        if (rule.Levels.Fatal == true) loggerRule.EnableLoggingForLevel(LogLevel.Fatal);
                        // Having Levels at all counts as levels set, even if every flag is false.
                        allLevelDisabled = false;
                    }

                    foreach (var target in rule.LogTargets)
                    {
                        // Targets are matched by name against those configured above, so a name
                        // whose target was not added in this run (e.g. consoleAsync outside app
                        // mode) is ignored.
                        var namedTarget = logConfig.ConfiguredNamedTargets.FirstOrDefault(x => x.Name == target.Name);
                        if (namedTarget != null)
                        {
                            loggerRule.Targets.Add(namedTarget);
                            allTargetDisabled = false;
                        }
                    }

                    // A rule is kept only if some level was set and at least one of its targets
                    // exists.
                    if (!allLevelDisabled && !allTargetDisabled) logConfig.LoggingRules.Add(loggerRule);
                }
            }
        }

        /// <summary>
        /// Sends every event from Trace upward to an attached debugger and to System.Diagnostics
        /// trace listeners, using a fixed prefixed layout.
        /// </summary>
        private static void ConfigTraceOutput(LoggingConfiguration logConfig, NameValueCollection config)
        {
            var debuggerTarget = new DebuggerTarget("debug") { Layout = "QuareZo ${longdate}|${level:uppercase=true}|${logger}|${message}" };
            logConfig.AddTarget("debug", debuggerTarget);
            logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Trace, debuggerTarget));

            var traceTarget = new TraceTarget("trace") { Layout = "QuareZo ${longdate}|${level:uppercase=true}|${logger}|${message}" };
            logConfig.AddTarget("trace", traceTarget);
            logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Trace, traceTarget));
        }
        /// <summary>
        /// Registers only the async wrapper "consoleAsync" and adds no rule for it, so it receives
        /// events only through database rules that name it or through the fallback rules. The
        /// default layout gives lines like "14:03:07 ShortName message".
        /// </summary>
        private static void ConfigConsoleTarget(LoggingConfiguration logConfig, NameValueCollection config)
        {
            var consoleTarget = new ColoredConsoleTarget("console")
            {
                Layout =
                    config.GetOrDefault("ConsoleLayout",
                        "${date:format=HH\\:mm\\:ss} ${logger:shortName=true} ${message:withException=true}"),
                UseDefaultRowHighlightingRules = true
            };
            var asyncTarget = new AsyncTargetWrapper(consoleTarget) { Name = "consoleAsync" };
            logConfig.AddTarget("consoleAsync", asyncTarget);
        }

        /// <summary>
        /// Each connection value is read from the config key first and otherwise taken from the
        /// database settings, with "sqlserver" as the default provider.
        /// </summary>
        private void ConfigDbTarget(LoggingConfiguration logConfig, NameValueCollection config)
        {
            var settingsService = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
            if (settingsService.IsValidated)
            {
                var target = new DatabaseTarget("database")
                {
                    DBUserName = config.GetOrDefault("DBUserName", settingsService.User),
                    DBDatabase = config.GetOrDefault("DBDatabase", settingsService.Catalog),
                    DBProvider =
                        config.GetOrDefault("DBProvider", "sqlserver"),
                    DBHost = config.GetOrDefault("DBHost", settingsService.DataSource),
                    DBPassword = config.GetOrDefault("DBPassword", settingsService.Password),
                    KeepConnection = true,
                    // We use our own SQL-Command to insert in the custom table!
                    CommandText =
                        "INSERT INTO [Torlenex].[LogEntries] ([CallSite], [Logged], [Exception], [Level], [Logger], [Properties], [MachineName], [Message], [StackTrace], [Thread], [Username], [ProcessId],[ExceptionData]) " +
                        "VALUES (@CallSite,CONVERT(DATETIME2, @Date), @Exception, @Level, @Logger, @Properties, @MachineName, @Message, @StackTrace, @Thread, @Username,@ProcessId,@ExceptionData);",
                    CommandType = CommandType.Text
                };

                // Every parameter name here must match a placeholder in CommandText, so adding a
                // column means changing both.
                target.Parameters.Add(new DatabaseParameterInfo("@CallSite", "${callsite:filename=true}"));
                // The date is rendered as longdate text and converted to DATETIME2 on the server
                // by the CONVERT in the insert.
                target.Parameters.Add(new DatabaseParameterInfo("@Date", "${longdate}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Exception",
                    "${exception:innerFormat=Message, ShortType, Method,StackTrace:maxInnerExceptionLevel=10:format = Message, ShortType, Method,StackTrace}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Level", "${level}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Logger", "${logger}"));
                target.Parameters.Add(new DatabaseParameterInfo("@MachineName", "${machinename}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Message", "${message}"));
                target.Parameters.Add(new DatabaseParameterInfo("@StackTrace", "${stacktrace}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Thread", "${threadid}"));
                target.Parameters.Add(new DatabaseParameterInfo("@Username", "${windows-identity:domain=true}"));
                target.Parameters.Add(new DatabaseParameterInfo("@ProcessId", "${processid}"));

                target.Parameters.Add(new DatabaseParameterInfo("@Properties", "${all-event-properties:separator=|}"));

                // ExceptionData is stored as a JSON object holding exception Data and stack traces
                // through up to 20 inner exceptions.
                target.Parameters.Add(new DatabaseParameterInfo("@ExceptionData", new JsonLayout
                {
                    Attributes =
                    {
                        new JsonAttribute("Data",
                            "${exception:format=Data:maxInnerExceptionLevel=20}"),
                        new JsonAttribute("StackTrace",
                            "${exception:format=StackTrace:maxInnerExceptionLevel=20}")
                    }
                }));


                // Use AsyncWrapper to ignore connection loss to SQL
                var asyncTarget = new AsyncTargetWrapper(target) { Name = "databaseAsync" };
                // Only the wrapper is registered, so database rules must refer to "databaseAsync",
                // not "database".
                logConfig.AddTarget("databaseAsync", asyncTarget);
            }
        }

        /// <summary>
        /// Sends every event from Trace upward to the remote log receiver through an async wrapper;
        /// ClientId is set only when it is not blank, and the caller passes the log mode.
        /// </summary>
        private void AddNlogServiceClient(LoggingConfiguration logConfig, string endpointAddress, string clientId = null)
        {
            var quareZoTarget = new LogReceiverWebServiceTarget("logReceiverService")
            {
                IncludeEventProperties = true,
                EndpointAddress = endpointAddress
            };
            if (!string.IsNullOrWhiteSpace(clientId)) quareZoTarget.ClientId = clientId;
            var asyncTarget = new AsyncTargetWrapper(quareZoTarget) { Name = "logReceiverServiceAsync" };
            logConfig.AddTarget("logReceiverServiceAsync", asyncTarget);
            logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Trace, asyncTarget));
        }

        private void AddNlogBroadcasterTarget(LoggingConfiguration logConfig, string endpointAddress)
        {
            // Broadcasts each event as JSON over IPv4 UDP to the given address; with OnOverflow
            // set to Split, a message longer than the target's maximum size is sent as several
            // datagrams.
            var udpNetworkTarget = new NetworkTarget("networkTarget")
            {
                OnOverflow = NetworkTargetOverflowAction.Split,
                Address = "udp4://" + endpointAddress,
                Layout = new JsonLayout
                {
                    Attributes =
                    {
                        new JsonAttribute("type", "${exception:format=Type}"),
                        new JsonAttribute("exceptionmessage", "${exception:format=Message}"),
                        new JsonAttribute("message", "${message:raw=true}"),
                        new JsonAttribute("appdomain", "${appdomain}"),
                        new JsonAttribute("assembly_version", "${assembly-version}"),
                        new JsonAttribute("basedir", "${basedir}"),
                        new JsonAttribute("callsite", "${callsite}"),
                        new JsonAttribute("callsitelinenumber", "${callsite-linenumber}"),
                        new JsonAttribute("date", "${date}"),
                        new JsonAttribute("level", "${level}"),
                        new JsonAttribute("logger", "${logger}"),
                        new JsonAttribute("processid", "${processid}"),
                        new JsonAttribute("processinfo", "${processinfo}"),
                        new JsonAttribute("processname", "${processname}"),
                        new JsonAttribute("processtime", "${processtime}"),
                        new JsonAttribute("threadid", "${threadid}"),
                        new JsonAttribute("threadname", "${threadname}"),
                        new JsonAttribute("stacktrace", "${stacktrace}"),
                        new JsonAttribute("sequenceid", "${sequenceid}"),
                        new JsonAttribute("guid", "${guid}"),
                        new JsonAttribute("innerException", new JsonLayout
                        {
                            IncludeAllProperties = true,
                            Attributes =
                            {
                                new JsonAttribute("type", "${exception:format=:innerFormat=Type:MaxInnerExceptionLevel=1:InnerExceptionSeparator=}"),
                                new JsonAttribute("message", "${exception:format=:innerFormat=Message:MaxInnerExceptionLevel=1:InnerExceptionSeparator=}"),
                            },
                            RenderEmptyObject = false

                        }, encode:false),
                        new JsonAttribute("eventProperties", new JsonLayout{IncludeAllProperties = true, MaxRecursionLimit = 5})
                    },
                    IncludeMdc = true,
                    IncludeMdlc = true,
                    IncludeAllProperties = true
                }
            };
            // The rule is added here rather than by the rule loaders, so broadcasting applies from
            // Trace upward no matter what the database rules say.
            var asyncBroadcaster = new AsyncTargetWrapper(udpNetworkTarget) { Name = "networkTargetAsync" };
            logConfig.AddTarget("networkTargetAsync", asyncBroadcaster);
            logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Trace, asyncBroadcaster));
        }

        /// <summary>
        /// Chooses between a file-based and an inline NLog setup and installs a new Common.Logging
        /// adapter in both cases; it returns true only when a file configuration is in use.
        /// </summary>
        private bool InitNlogAdapter(string configMod, string logMod, NameValueCollection config)
        {
            var externAdapter = false;
            var loggingConfig = NameValueCollectionHelper.ToCommonLoggingCollection(
                config);

            // A configType supplied by the caller is respected as is, and only "FILE" counts as
            // external.
            if (config.Get("configType") == null)
            {
                var pathService = this.GetDependencyResolver().Resolve<IPathService>();
                var configPath = new FileInfo(Path.Combine(pathService.ProgramDataPath, "nlog-" + configMod + ".config"));
                // Both candidate files are looked for in ProgramDataPath; for instance "Worker"
                // these are nlog-worker.config and nlog-Worker.config.
                var logPath = new FileInfo(Path.Combine(pathService.ProgramDataPath, "nlog-" + logMod + ".config"));

                if (logPath.Exists || configPath.Exists)
                {
                    if (configPath.Exists)
                    {
                        loggingConfig.Add("configType", "FILE");
                        loggingConfig.Add("configFile", configPath.FullName);
                        externAdapter = true;
                    }

                    // Tweak it.. add LOG-Out config by the application mode
                    if (logPath.Exists)
                    {
                        // The indexer overwrites what the config-mode branch just set, so the
                        // log-mode file wins when both files exist.
                        loggingConfig["configType"] = "FILE";
                        loggingConfig["configFile"] = logPath.FullName;
                        externAdapter = true;
                    }
                }
                else
                {
                    // With no file found, the adapter is told to use the configuration built in
                    // code, which ConfigureInternal assigns afterwards.
                    loggingConfig.Add("configType", "INLINE");
                }
            }
            else
            {
                externAdapter = config.Get("configType") == "FILE";
            }

            // Reset drops the previous adapter, so each reconfiguration swaps in a new one built
            // from the current settings.
            Common.Logging.LogManager.Reset();
            Common.Logging.LogManager.Adapter = new NLogLoggerFactoryAdapter(loggingConfig);

            return externAdapter;
        }
    }
}
