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

        public override bool ShowNewFolderButton { get; set; } = true;

        public override bool CheckPathExists { get; set; } = true;

        public override string Title { get; set; } = "Verzeichnis auswählen";

        public override string SelectedPath { get; set; }

        /// <summary>
        /// Always returns true regardless of how the dialog closes, and SelectedPath is not updated
        /// here.
        /// </summary>
        public override async Task<bool> DetermineFolderAsync()
        {
            var resultFolderDetermined = true;

            var dialogViewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<QuareZoOpenFolderDialogViewModel>();

            await _visualizerService.ShowWindowDialogAsync(dialogViewModel);
            return resultFolderDetermined;
        }
    }
}
