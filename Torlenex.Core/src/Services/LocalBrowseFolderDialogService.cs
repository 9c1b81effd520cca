/*
 * Asks the user for a folder by showing a dialog built from a view model through the visualizer
 * service, and reports whether the dialog was confirmed. The dialog options are held as settable
 * properties.
 */
using Catel.IoC;
using Catel.Services;
using System;
using System.Threading.Tasks;
using Torlenex.Core.ViewModels;

namespace Torlenex.Core.Services
{
    internal class LocalBrowseFolderDialogService : BrowseFolderDialogServiceBase
    {
        private readonly IDispatcherService _dispatcherService;
        private readonly IVisualizerService _visualizerService;

        public LocalBrowseFolderDialogService(IDispatcherService dispatcherService, IVisualizerService visualizerService)
        {
            _dispatcherService = dispatcherService;
            _visualizerService = visualizerService;
        }

        /// <summary>
        /// Both option flags default to true, and the title defaults to a fixed German caption
        /// until a caller sets them.
        /// </summary>
        public override bool ShowNewFolderButton { get; set; } = true;

        public override bool CheckPathExists { get; set; } = true;

        public override string Title { get; set; } = "Verzeichnis auswählen";

        /// <summary>
        /// There is no default, so SelectedPath stays null until a caller assigns it.
        /// </summary>
        public override string SelectedPath { get; set; }

        /// <summary>
        /// Returns true only when the dialog closes with a result of true; SelectedPath is not
        /// updated here.
        /// </summary>
        public override async Task<bool> DetermineFolderAsync()
        {
            // The view model comes from the type factory, so its constructor dependencies must be
            // resolvable from the container when the dialog opens.
            var dialogViewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<QuareZoOpenFolderDialogViewModel>();

            var resultFolderDetermined = await _visualizerService.ShowWindowDialogAsync(dialogViewModel);
            return resultFolderDetermined.GetValueOrDefault();
        }
    }
}
