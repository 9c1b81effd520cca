using Catel;
using Catel.IoC;

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Implementiert den <see cref="IServiceLocatorInitializer"/>, um im Controller die Basis-Klassen zu initialisieren.
    /// </summary>
    internal class CoreServiceInitiator : IServiceLocatorInitializer
    {
        public void Initialize(IServiceLocator serviceLocator)
        {
            // Fails early on a null locator, before any core registration runs.
            Argument.IsNotNull(() => serviceLocator);
            // All core service registrations are delegated here, so this initializer holds no
            // state of its own.
            CoreModule.UseQuareZoCore(serviceLocator);
        }
    }
}
