using System.Threading.Tasks;

namespace Torlenex.Service {

    /// <summary>
    /// What QuareZoService asks of the controller that runs the worker, the core plugins and the shutdown
    /// (registered in Program.Main, implemented by <see cref="QuareZoServiceController"/>).
    /// </summary>
    internal interface IQuareZoServiceController {

        /// <summary>Set once the worker has finished its start-up (InitSystem).</summary>
        bool IsStarted { get; }

        void Initialize();

        /// <summary>Loads and initializes the core plugins; faults with ApplicationAlwaysRunningException when the application already runs.</summary>
        Task StartPlugins();

        void Start();

        void Stop(Topshelf.HostControl hostcontrol);

        void Pause();

        void Resume();
    }
}
