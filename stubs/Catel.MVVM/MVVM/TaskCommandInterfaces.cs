// Small working replacement for Catel.MVVM, written from the callers: the interface of a command that
// runs a task and can be cancelled through its CancelCommand.
using System.Threading.Tasks;

namespace Catel.MVVM
{
    /// <summary>Progress of a running task command.</summary>
    public interface ITaskProgressReport
    {
    }

    public interface ICatelTaskCommand<TProgress> : ICatelCommand
        where TProgress : ITaskProgressReport
    {
        Command CancelCommand { get; }
    }
}
