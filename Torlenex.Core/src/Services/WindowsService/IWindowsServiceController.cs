using System;
using System.Threading.Tasks;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services.WindowsService
{
    /// <summary>
    /// Controls a Windows service. It is disposable, so a listener that was started must be stopped
    /// and the controller disposed.
    /// </summary>
    public interface IWindowsServiceController : ITaggedService, IDisposable
    {
        /// <summary>
        /// Gets a value that indicates whether the serivece is running or stopped.
        /// </summary>
        /// <value>Tri-State Bool {<see cref="bool"/> and <code>null</code>}. Where <code>null</code> uses internal as none of running or stopped and <code>true</code> or <code>false</code> display the internal running state</value>
        bool? IsRunning
        {
            get;
        }

        bool IsInstalled
        {
            get;
        }

        /// <summary>
        /// A settable interface property.
        /// </summary>
        public bool Suspend { get; set; }

        /// <summary>
        /// Raised when the service state changes, once the listener is running.
        /// </summary>
        event EventHandler StateChanged;

        void StartListener();

        void StopListener();

        Task Start();

        Task Stop();
    }
}
