/*
 * Catel view model that exposes a single trigger instance.
 */
using Catel.MVVM;
namespace Torlenex.Core.TriggerManagement
{
    public interface ISimpleTriggerViewModel : IViewModel
    {
        ITrigger Trigger { get; }
    }
}
