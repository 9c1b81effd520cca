using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Services;

namespace Torlenex.QuareZo.SimpleHelp
{
    /// <summary>
    /// Opens help links as a tab in the application's browser, titled from the translation key
    /// QuareZo_SimpleHelpTabTitle, in place of an external process.
    /// </summary>
    internal class InternalBrowserHelpService : OpenHelpServiceBase
    {
        private readonly IProcessService _processService;

        public InternalBrowserHelpService(IProcessService processService)
        {
            _processService = processService;
        }

        public override async Task OpenHelpAsync(Uri helpLink, CancellationToken cancellationToken = default)
        {
            // Services come from the dependency resolver on each call rather than through the
            // constructor.
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            var browserService = this.GetDependencyResolver().Resolve<IBrowserService>();
            await browserService.OpenBrowserWindow(languageService.GetString("QuareZo_SimpleHelpTabTitle"), helpLink, CancellationToken.None).ConfigureAwait(false);
        }
    }
}
