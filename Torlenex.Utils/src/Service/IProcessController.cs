/*
 * Declares a Catel service for process inspection and launch: the current ProcessId, child
 * processes and their ids, parent id and command line lookups whose id parameters default to 0,
 * and StartProcess with an optional completion callback.
 */
using System.Collections.Generic;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public interface IProcessController : IService
    {
        int ProcessId { get; }

        IEnumerable<ProcessStruct> ChildProcesses(int parentProcessId = 0);

        IEnumerable<int> ChildProcessIds(int parentProcessId = 0);

        int GetParentProcessId(int processId = 0);

        string GetProzessCommandLine(int prozessId = 0);

        void StartProcess(string fileName, string arguments = "", ProcessCompletedDelegate processCompletedCallback = null);
    }
}
