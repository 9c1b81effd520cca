// Small working replacement for Topshelf, written from the callers (018_TorlenexService): the service-side contracts.
using System;

namespace Topshelf
{
    /// <summary>A service the host starts and stops. Returning false refuses the request.</summary>
    public interface ServiceControl
    {
        bool Start(HostControl hostControl);

        bool Stop(HostControl hostControl);
    }

    /// <summary>A service that can also be paused and continued.</summary>
    public interface ServiceSuspend
    {
        bool Pause(HostControl hostControl);

        bool Continue(HostControl hostControl);
    }

    /// <summary>What a running service may ask of the host that runs it.</summary>
    public interface HostControl
    {
        /// <summary>Asks for more time for the start or stop that is under way.</summary>
        void RequestAdditionalTime(TimeSpan timeRemaining);

        /// <summary>Asks the host to stop the service and end.</summary>
        void Stop();
    }
}
