/*
 * Extends the service controller with start, stop, install and uninstall per named instance. The
 * instanceName parameter defaults to null for install and uninstall.
 */
using System.Threading.Tasks;

namespace Torlenex.Core.Services.WindowsService
{
    public interface ISelfControlledWindowsServiceController : IWindowsServiceController
    {
        bool ProcessFileExists
        {
            get;
        }

        Task Start(string instanceName);

        Task Stop(string instanceName);

        Task Install(string instanceName = null);

        Task UnInstall(string instanceName = null);
    }
}
