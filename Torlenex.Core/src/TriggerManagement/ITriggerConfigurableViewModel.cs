/*
 * Trigger view model that also exposes the trigger configuration.
 */
using Catel.MVVM;
namespace Torlenex.Core.TriggerManagement
{
    public interface ITriggerConfigurableViewModel : ISimpleTriggerViewModel, IViewModel
    {
        ITriggerConfig TriggerConfiguration { get; }
    }
}
