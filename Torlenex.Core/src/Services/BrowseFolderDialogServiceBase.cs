using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for a folder browsing dialog service.
    /// </summary>
    public abstract class BrowseFolderDialogServiceBase : ServiceBase, IBrowseFolderDialogService
    {
        /// <summary>
        /// The selected path.
        /// </summary>
        public abstract string SelectedPath { get; set; }

        /// <summary>
        /// Indicates whether a button to create a new folder is shown.
        /// </summary>
        public abstract bool ShowNewFolderButton { get; set; }

        /// <summary>
        /// Indicates whether the path must exist.
        /// </summary>
        public abstract bool CheckPathExists { get; set; }

        /// <summary>
        /// Title of the dialog.
        /// </summary>
        public abstract string Title { get; set; }

        /// <summary>
        /// Shows the dialog to determine a folder.
        /// </summary>
        /// <returns><c>true</c> if a folder has been selected; otherwise <c>false</c>.</returns>
        public abstract Task<bool> DetermineFolderAsync();
    }
}
