/*
 * Declares a Catel view model that can hand back its configuration as a single string.
 */
using Catel.MVVM;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface IConfigurationViewModel : IViewModel
    {
        string GetConfiguration();
    }
}
