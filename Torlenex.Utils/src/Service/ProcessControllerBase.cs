/*
 * Abstract process service declaring queries for the current process, child processes, parent
 * process and command line, plus process start with an optional completion callback.
 */
using System.Collections.Generic;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service
{
    public abstract class ProcessControllerBase : ServiceBase, IProcessController
    {
        public abstract int ProcessId { get; }

        public abstract IEnumerable<ProcessStruct> ChildProcesses(int parentProcessId = 0);

        public abstract IEnumerable<int> ChildProcessIds(int parentProcessId = 0);

        public abstract int GetParentProcessId(int processId = 0);

        public abstract string GetProzessCommandLine(int prozessId = 0);

        public abstract void StartProcess(string fileName, string arguments = "",
            ProcessCompletedDelegate processCompletedCallback = null);
    }
}
