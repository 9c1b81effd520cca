/*
 * Declares a folder dialog that exposes path, title and option properties next to an async
 * DetermineFolderAsync that returns a bool.
 */
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IBrowseFolderDialogService : IService
    {
        string SelectedPath { get; set; }
        bool ShowNewFolderButton { get; set; }
        bool CheckPathExists { get; set; }
        string Title { get; set; }

        Task<bool> DetermineFolderAsync();
    }
}
