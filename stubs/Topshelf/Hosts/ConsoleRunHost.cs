// Small working replacement for Topshelf, written from the callers (018_TorlenexService): runs the service in the console.
using System;
using System.Reflection;
using System.Threading;
using Topshelf.Runtime;

namespace Topshelf.Hosts
{
    /// <summary>
    /// Builds the service, starts it, waits for Control+C, the end of standard input or a
    /// <see cref="Stop"/> request, then stops it. Start and stop have no time limit here (that limit
    /// belongs to the Windows service control manager), so <see cref="RequestAdditionalTime"/> has
    /// nothing to extend; and no pause or continue is sent, as the console offers no such request.
    /// </summary>
    public sealed class ConsoleRunHost : HostControl
    {
        private readonly HostSettings _settings;
        private readonly Func<HostSettings, ServiceControl> _serviceFactory;
        private readonly HostLog _log;
        private readonly ManualResetEvent _stopRequested = new ManualResetEvent(false);

        internal ConsoleRunHost(HostSettings settings, Func<HostSettings, ServiceControl> serviceFactory, HostLog log)
        {
            _settings = settings;
            _serviceFactory = serviceFactory;
            _log = log;
        }

        public void RequestAdditionalTime(TimeSpan timeRemaining)
        {
        }

        public void Stop()
        {
            _stopRequested.Set();
        }

        internal TopshelfExitCode Run()
        {
            ServiceControl service;
            try
            {
                service = _serviceFactory(_settings);
            }
            catch (Exception exception)
            {
                _log.Error($"The service {_settings.ServiceName} could not be created.", exception);
                return TopshelfExitCode.ServiceCreationFailed;
            }

            // The first Control+C stops the service; a second one while stopping ends the process.
            var cancelPressed = 0;
            ConsoleCancelEventHandler onCancel = (sender, e) =>
            {
                if (Interlocked.Exchange(ref cancelPressed, 1) != 0) { return; }
                e.Cancel = true;
                _log.Info("Control+C detected, stopping the service.");
                Stop();
            };
            Console.CancelKeyPress += onCancel;
            WatchInterruptSignalOnMono();
            try
            {
                _log.Info($"Starting {_settings.ServiceName} in console mode.");
                try
                {
                    if (!service.Start(this))
                    {
                        _log.Error($"The service {_settings.ServiceName} did not start.");
                        return TopshelfExitCode.StartServiceFailed;
                    }
                }
                catch (Exception exception)
                {
                    _log.Error($"The service {_settings.ServiceName} failed to start.", exception);
                    return TopshelfExitCode.StartServiceFailed;
                }

                _log.Info($"The service {_settings.ServiceName} is running; press Control+C (or end the input) to stop it.");
                WatchInput();
                _stopRequested.WaitOne();

                _log.Info($"Stopping {_settings.ServiceName}.");
                try
                {
                    if (!service.Stop(this))
                    {
                        _log.Error($"The service {_settings.ServiceName} refused to stop.");
                        return TopshelfExitCode.StopServiceFailed;
                    }
                }
                catch (Exception exception)
                {
                    _log.Error($"The service {_settings.ServiceName} failed to stop.", exception);
                    return TopshelfExitCode.StopServiceFailed;
                }

                _log.Info($"The service {_settings.ServiceName} has stopped.");
                return TopshelfExitCode.Ok;
            }
            finally
            {
                Console.CancelKeyPress -= onCancel;
                (service as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// Mono raises CancelKeyPress only while the console is a terminal; with redirected input an
        /// interrupt (SIGINT) would end the process without Stop. There Mono.Posix (part of Mono, loaded
        /// only when running on it) waits for the signal instead.
        /// </summary>
        private void WatchInterruptSignalOnMono()
        {
            if (Type.GetType("Mono.Runtime") == null || !Console.IsInputRedirected) { return; }

            WaitHandle signal;
            try
            {
                var posix = Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                var signum = Enum.Parse(posix.GetType("Mono.Unix.Native.Signum", true), "SIGINT");
                signal = (WaitHandle)Activator.CreateInstance(posix.GetType("Mono.Unix.UnixSignal", true), signum);
            }
            catch (Exception exception)
            {
                _log.Error("Interrupt signals cannot be watched; stop the service by ending the input.", exception);
                return;
            }

            var watcher = new Thread(() =>
            {
                signal.WaitOne();
                _log.Info("Interrupt signal detected, stopping the service.");
                Stop();
            }) { IsBackground = true, Name = "Topshelf interrupt signal" };
            watcher.Start();
        }

        /// <summary>Reads standard input to its end on a background thread; the end of input stops the service.</summary>
        private void WatchInput()
        {
            var reader = new Thread(() =>
            {
                try
                {
                    while (Console.In.ReadLine() != null) { }
                }
                catch (Exception exception) when (exception is System.IO.IOException || exception is ObjectDisposedException)
                {
                }

                if (_stopRequested.WaitOne(0)) { return; }
                _log.Info("End of input, stopping the service.");
                Stop();
            }) { IsBackground = true, Name = "Topshelf console input" };
            reader.Start();
        }
    }
}
