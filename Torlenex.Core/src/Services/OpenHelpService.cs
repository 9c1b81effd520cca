/*
 * Opens a help link by passing its text to the process service as the process to start, with empty
 * arguments.
 */
using Catel.Services;
using System;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    internal class OpenHelpService : OpenHelpServiceBase
    {
        readonly IProcessService _processService;

        public OpenHelpService(IProcessService processService)
        {
            _processService = processService;
        }

        public override async System.Threading.Tasks.Task OpenHelpAsync(Uri helpLink, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
        {
            // Yield hands control back to the caller before the process is started.
            await System.Threading.Tasks.Task.Yield();
            _processService.StartProcess(helpLink.ToString(), "");
        }
    }
}
