// Small working replacement for Catel.MVVM (not served here), written from its callers in 071 and 016
// (Filter, InitialDirectory, CheckFileExists, CheckPathExists, DetermineFile, FileName): picks one
// file through the WPF open-file dialog.
using Catel.Dispatching;
using Microsoft.Win32;

namespace Catel.Services
{
    /// <summary>Lets the user pick an existing file.</summary>
    public interface IOpenFileService
    {
        string Filter { get; set; }

        string InitialDirectory { get; set; }

        bool CheckFileExists { get; set; }

        bool CheckPathExists { get; set; }

        /// <summary>The chosen file after <see cref="DetermineFile"/> returned true.</summary>
        string FileName { get; set; }

        /// <summary>Shows the dialog; true when a file was chosen.</summary>
        bool DetermineFile();
    }

    /// <inheritdoc />
    public class OpenFileService : IOpenFileService
    {
        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public bool CheckFileExists { get; set; } = true;

        public bool CheckPathExists { get; set; } = true;

        public string FileName { get; set; }

        public bool DetermineFile()
        {
            var chosen = false;
            DispatcherHelper.Invoke(() =>
            {
                var dialog = new OpenFileDialog
                {
                    Filter = Filter ?? string.Empty,
                    InitialDirectory = InitialDirectory ?? string.Empty,
                    CheckFileExists = CheckFileExists,
                    CheckPathExists = CheckPathExists,
                    FileName = FileName ?? string.Empty
                };
                chosen = dialog.ShowDialog() == true;
                if (chosen)
                {
                    FileName = dialog.FileName;
                }
            });

            return chosen;
        }
    }
}
