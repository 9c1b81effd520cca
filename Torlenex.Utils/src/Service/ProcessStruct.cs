/*
 * Immutable snapshot of one process, holding its id, its parent's id, its name and its command
 * line as a string array, all set only through the constructor.
 */
namespace Torlenex.Utils.Service;

public struct ProcessStruct
{
    public ProcessStruct(int parentProcessId, int processId, string processName,
        string[] commandLine)
    {
        this.ParentProcessId = parentProcessId;
        this.ProcessId = processId;
        this.ProcessName = processName;
        this.CommandLine = commandLine;
    }

    public int ParentProcessId { get; }
    public int ProcessId { get; }
    public string ProcessName { get; }
    public string[] CommandLine { get; }
}
