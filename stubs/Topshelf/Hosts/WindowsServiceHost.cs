// Small working replacement for Topshelf, written from the callers (018_TorlenexService, 076's service control and the Restarter):
// the Windows service, where the Windows service control manager exists.
using System;
using System.Diagnostics;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace Topshelf.Hosts
{
    /// <summary>
    /// install and uninstall through sc.exe, start and stop through the service control manager; an instance is
    /// installed as ServiceName$Instance and runs with -instance:Instance.
    /// </summary>
    internal static class WindowsServiceControl
    {
        internal static TopshelfExitCode Execute(string command, HostConfigurator configurator)
        {
            var settings = configurator.Settings;
            var instance = settings.InstanceName;
            var name = InstalledName(settings);
            try
            {
                switch (command)
                {
                    case "install":
                        var displayName = string.IsNullOrEmpty(instance) ? settings.DisplayName : $"{settings.DisplayName} (Instance: {instance})";
                        var binPath = $"\\\"{Assembly.GetEntryAssembly().Location}\\\"" + (string.IsNullOrEmpty(instance) ? "" : " -instance:" + instance);
                        // The run-as and recovery choices collected in WindowsServiceOptions are
                        // not passed to sc.exe here. The service is therefore created under
                        // sc.exe's default account, LocalSystem, with no failure recovery actions.
                        // Topshelf, by contrast, applies the configured account and recovery
                        // settings when it installs the service.
                        return Sc($"create \"{name}\" binPath= \"{binPath}\" DisplayName= \"{displayName}\" start= {configurator.StartType}", configurator.Log)
                            && Sc($"description \"{name}\" \"{settings.Description}\"", configurator.Log)
                            ? TopshelfExitCode.Ok : TopshelfExitCode.ServiceControlRequestFailed;
                    case "uninstall":
                        return Sc($"delete \"{name}\"", configurator.Log) ? TopshelfExitCode.Ok : TopshelfExitCode.ServiceControlRequestFailed;
                    default:
                        var start = command == "start";
                        using (var controller = new ServiceController(name))
                        {
                            var wanted = start ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                            if (controller.Status != wanted)
                            {
                                if (start) { controller.Start(); } else { controller.Stop(); }
                                var pending = start ? ServiceControllerStatus.StartPending : ServiceControllerStatus.StopPending;
                                do { Thread.Sleep(250); controller.Refresh(); } while (controller.Status == pending);
                            }

                            configurator.Log.Info($"The service {name} is {controller.Status}.");
                            return controller.Status == wanted ? TopshelfExitCode.Ok : start ? TopshelfExitCode.StartServiceFailed : TopshelfExitCode.StopServiceFailed;
                        }
                }
            }
            catch (Exception exception) when (exception is InvalidOperationException || exception is System.ComponentModel.Win32Exception)
            {
                configurator.Log.Error($"Cannot {command} the Windows service {name}.", exception);
                return TopshelfExitCode.ServiceControlRequestFailed;
            }
        }

        /// <summary>Run by the service control manager: the service runs until the manager stops it.</summary>
        internal static TopshelfExitCode Run(HostConfigurator configurator)
        {
            var settings = configurator.Settings;
            ServiceControl service;
            try
            {
                service = configurator.ServiceFactory(settings);
            }
            catch (Exception exception)
            {
                configurator.Log.Error($"The service {settings.ServiceName} could not be created.", exception);
                return TopshelfExitCode.ServiceCreationFailed;
            }

            using (var host = new WindowsServiceHost(service) { ServiceName = InstalledName(settings) })
            {
                ServiceBase.Run(host);
            }

            (service as IDisposable)?.Dispose();
            return TopshelfExitCode.Ok;
        }

        private static string InstalledName(Runtime.HostSettings settings) =>
            string.IsNullOrEmpty(settings.InstanceName) ? settings.ServiceName : settings.ServiceName + "$" + settings.InstanceName;

        private static bool Sc(string arguments, HostLog log)
        {
            using (var process = Process.Start(new ProcessStartInfo("sc.exe", arguments) { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true }))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    log.Error($"sc.exe {arguments}: {output.Trim()}");
                }

                return process.ExitCode == 0;
            }
        }
    }

    /// <summary>Hands the manager's start and stop to the service; the service's Stop request stops it through the manager.</summary>
    internal sealed class WindowsServiceHost : ServiceBase, HostControl
    {
        private readonly ServiceControl _service;

        internal WindowsServiceHost(ServiceControl service)
        {
            _service = service;
        }

        public void RequestAdditionalTime(TimeSpan timeRemaining) => RequestAdditionalTime((int)timeRemaining.TotalMilliseconds);

        protected override void OnStart(string[] args)
        {
            if (!_service.Start(this))
            {
                throw new InvalidOperationException("The service did not start.");
            }
        }

        protected override void OnStop()
        {
            if (!_service.Stop(this))
            {
                throw new InvalidOperationException("The service refused to stop.");
            }
        }
    }
}
