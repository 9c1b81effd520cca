/*
 * Declares a service that lists installations and adds or removes one by its path, each returning
 * an installation array, in both sync and async forms, plus an IsCached flag.
 */
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.Projects.WawiStarter
{
    internal interface IInstallationService : IService
    {
        WawiInstallation[] GetInstallations();
        WawiInstallation[] RemoveVersion(string pathToInstallation);
        WawiInstallation[] AddVersion(string pathToInstallation);

        Task<WawiInstallation[]> GetInstallationsAsync();
        Task<WawiInstallation[]?> RemoveVersionAsync(string pathToInstallation);
        Task<WawiInstallation[]> AddVersionAsync(string pathToInstallation);

        bool IsCached { get; }
    }
}
