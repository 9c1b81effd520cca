/*
 * Registers DatabaseSettingStore as the ISettingStore implementation in the given locator, keeping
 * any existing registration; a null locator is rejected.
 */
using Catel;
using Catel.IoC;

namespace Torlenex.SettingsProvider
{
    internal class ServiceLocatorInit : IServiceLocatorInitializer
    {
        public void Initialize(IServiceLocator serviceLocator)
        {
            Argument.IsNotNull(() => serviceLocator);

            serviceLocator.RegisterTypeIfNotYetRegistered<ISettingStore, DatabaseSettingStore>();            
        }
    }    
}
