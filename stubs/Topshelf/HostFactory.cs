// Small working replacement for Topshelf, written from the callers (018_TorlenexService and the Restarter's command lines).
using System;
using System.Linq;
using Topshelf.Hosts;

namespace Topshelf
{
    /// <summary>
    /// Configures the host and carries out the command line: "run" (the default) runs the service in
    /// the console, or under the Windows service control manager when that started it; "install", "uninstall",
    /// "start" and "stop" concern a Windows service: on Windows <see cref="WindowsServiceControl"/> carries them out,
    /// elsewhere they say that no such control exists and end with <see cref="TopshelfExitCode.WindowsServiceNotAvailable"/>.
    /// Option: -instance:NAME names the instance (HostSettings.InstanceName).
    /// </summary>
    public static class HostFactory
    {
        public static TopshelfExitCode Run(Action<HostConfigurator> configure)
        {
            if (configure == null)
            {
                throw new ArgumentNullException(nameof(configure));
            }

            var configurator = new HostConfigurator();
            configure(configurator);
            if (configurator.ServiceFactory == null)
            {
                throw new InvalidOperationException("No service was configured: call Service<T>(...) in the configure callback.");
            }

            var settings = configurator.Settings;
            string command = null;
            foreach (var argument in Environment.GetCommandLineArgs().Skip(1))
            {
                if (argument.StartsWith("-", StringComparison.Ordinal))
                {
                    var option = argument.TrimStart('-');
                    var separator = option.IndexOf(':');
                    var name = separator < 0 ? option : option.Substring(0, separator);
                    if (separator > 0 && string.Equals(name, "instance", StringComparison.OrdinalIgnoreCase))
                    {
                        settings.InstanceName = option.Substring(separator + 1);
                        continue;
                    }

                    // Only -instance is accepted here, and any other option ends the run as an
                    // invalid command line. Topshelf also reads options such as -servicename,
                    // -displayname and -description from the command line.
                    return InvalidCommandLine(configurator, $"Unknown option '{argument}'.");
                }

                if (command != null)
                {
                    return InvalidCommandLine(configurator, $"Only one command may be given ('{command}', '{argument}').");
                }

                command = argument.ToLowerInvariant();
            }

            switch (command ?? "run")
            {
                case "run":
                    if (IsWindows && !Environment.UserInteractive)
                    {
                        return WindowsServiceControl.Run(configurator);
                    }

                    return new ConsoleRunHost(settings, configurator.ServiceFactory, configurator.Log).Run();
                case "install" when IsWindows:
                case "uninstall" when IsWindows:
                case "start" when IsWindows:
                case "stop" when IsWindows:
                    return WindowsServiceControl.Execute(command, configurator);
                case "install":
                    configurator.Log.Error(
                        $"The service {settings.ServiceName} ({settings.DisplayName}: {settings.Description}; "
                        + string.Join("; ", configurator.WindowsServiceOptions)
                        + $"; start timeout {settings.StartTimeout.TotalSeconds} s) cannot be installed: "
                        + NoWindowsServiceControl);
                    return TopshelfExitCode.WindowsServiceNotAvailable;
                case "uninstall":
                case "start":
                case "stop":
                    configurator.Log.Error(
                        $"Cannot {command} the Windows service {settings.ServiceName}"
                        + (string.IsNullOrEmpty(settings.InstanceName) ? "" : $" (instance {settings.InstanceName})")
                        + ": " + NoWindowsServiceControl);
                    return TopshelfExitCode.WindowsServiceNotAvailable;
                case "help":
                    Console.WriteLine(Usage);
                    return TopshelfExitCode.Ok;
                default:
                    return InvalidCommandLine(configurator, $"Unknown command '{command}'.");
            }
        }

        /// <summary>Where the Windows service control manager exists.</summary>
        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        private const string NoWindowsServiceControl =
            "no Windows service control exists on this platform. Run the service in the console instead (command run, the default).";

        private const string Usage =
            "Commands: run (default: runs the service in this console until Control+C or the end of input), help;"
            + " install, uninstall, start, stop (Windows service control, on Windows only)."
            + " Option: -instance:NAME.";

        private static TopshelfExitCode InvalidCommandLine(HostConfigurator configurator, string message)
        {
            configurator.Log.Error(message + " " + Usage);
            return TopshelfExitCode.InvalidCommandLine;
        }
    }
}
