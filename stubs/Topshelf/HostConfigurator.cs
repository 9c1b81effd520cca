// Small working replacement for Topshelf, written from the callers (018_TorlenexService): what HostFactory.Run's callback configures.
using System;
using System.Collections.Generic;
using Topshelf.Runtime;

namespace Topshelf
{
    /// <summary>
    /// Collects the service factory, the names, the start timeout and the Windows service options
    /// (run-as, start mode, recovery). On Windows the start mode is installed (run-as is sc.exe's default,
    /// LocalSystem); elsewhere the options are shown when install is asked for.
    /// </summary>
    public sealed class HostConfigurator
    {
        internal ConfiguredHostSettings Settings { get; } = new ConfiguredHostSettings();

        internal Func<HostSettings, ServiceControl> ServiceFactory { get; private set; }

        internal List<string> WindowsServiceOptions { get; } = new List<string>();

        internal HostLog Log { get; } = new HostLog();

        /// <summary>The service is built by <paramref name="serviceFactory"/> from the host settings when the host runs.</summary>
        public void Service<T>(Func<HostSettings, T> serviceFactory) where T : class, ServiceControl
        {
            if (serviceFactory == null)
            {
                throw new ArgumentNullException(nameof(serviceFactory));
            }

            ServiceFactory = settings => serviceFactory(settings);
        }

        public void RunAsLocalSystem() => WindowsServiceOptions.Add("runs as LocalSystem");

        /// <summary>The start type sc.exe installs the service with.</summary>
        internal string StartType { get; private set; } = "auto";

        public void StartAutomaticallyDelayed()
        {
            StartType = "delayed-auto";
            WindowsServiceOptions.Add("starts automatically (delayed)");
        }

        public void EnableServiceRecovery(Action<ServiceRecoveryConfigurator> configure)
        {
            var recovery = new ServiceRecoveryConfigurator();
            configure?.Invoke(recovery);
            WindowsServiceOptions.Add("recovery: " + string.Join(", ", recovery.Actions));
        }

        public void SetDescription(string description) => Settings.Description = description;

        public void SetDisplayName(string displayName) => Settings.DisplayName = displayName;

        public void SetServiceName(string serviceName) => Settings.ServiceName = serviceName;

        public void SetStartTimeout(TimeSpan startTimeout) => Settings.StartTimeout = startTimeout;
    }

    /// <summary>What the Windows service control manager is to do when the service fails.</summary>
    public sealed class ServiceRecoveryConfigurator
    {
        internal List<string> Actions { get; } = new List<string>();

        public ServiceRecoveryConfigurator RestartService(int delayInMinutes)
        {
            Actions.Add($"restart after {delayInMinutes} min");
            return this;
        }

        public ServiceRecoveryConfigurator SetResetPeriod(int days)
        {
            Actions.Add($"reset the failure count after {days} day(s)");
            return this;
        }

        public ServiceRecoveryConfigurator OnCrashOnly()
        {
            Actions.Add("on crash only");
            return this;
        }
    }
}
