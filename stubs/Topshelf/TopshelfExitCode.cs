// Small working replacement for Topshelf, written from the callers (018_TorlenexService): the exit code of HostFactory.Run.
namespace Topshelf
{
    /// <summary>How <see cref="HostFactory.Run"/> ended; the host program returns it as its process exit code.</summary>
    public enum TopshelfExitCode
    {
        Ok = 0,
        /// <summary>The service could not be created.</summary>
        ServiceCreationFailed = 1,
        /// <summary>Start threw or returned false.</summary>
        StartServiceFailed = 2,
        /// <summary>Stop threw or returned false.</summary>
        StopServiceFailed = 3,
        /// <summary>The command line named an unknown command or option.</summary>
        InvalidCommandLine = 4,
        /// <summary>Install, uninstall, start or stop of a Windows service: not possible on this platform.</summary>
        WindowsServiceNotAvailable = 5,
        /// <summary>sc.exe or the Windows service control manager refused install, uninstall, start or stop.</summary>
        ServiceControlRequestFailed = 6,
    }
}
