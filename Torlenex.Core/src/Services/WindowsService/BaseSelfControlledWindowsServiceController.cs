/*
 * Maps the parameterless Start and Stop of the base controller onto overloads that take an
 * instance name, passing null; both are sealed, so derived controllers implement only the
 * instance-aware versions along with Install and UnInstall.
 */
using System.IO;
using System.Threading.Tasks;

namespace Torlenex.Core.Services.WindowsService
{
    /// <summary>
    /// Ein selbst-verwaltender Prozess-Controller
    /// </summary>
    /// <seealso cref="BaseWindowsServiceController" />
    public abstract class BaseSelfControlledWindowsServiceController
        : BaseWindowsServiceController
        , ISelfControlledWindowsServiceController
    {
        /// <inheritdoc />
        public virtual bool ProcessFileExists
        {
            // Reads the executable path from the service tag, so Tag must hold a ServiceTag or the
            // cast in InternTag throws; a relative path is checked against the current directory.
            get { return File.Exists(InternTag.ServiceExecutable); }
        }

        /// <inheritdoc />
        public sealed override Task Start()
        {
            // Null passed as the instance name.
            return Start(null);
        }

        /// <inheritdoc />
        public sealed override Task Stop()
        {
            return Stop(null);
        }

        /// <inheritdoc />
        public abstract Task Install(string instanceName = null);

        /// <inheritdoc />
        public abstract Task UnInstall(string instanceName = null);

        /// <inheritdoc />
        public abstract Task Start(string instanceName);

        /// <inheritdoc />
        public abstract Task Stop(string instanceName);
    }
}
