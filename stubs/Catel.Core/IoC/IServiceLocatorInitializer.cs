// Small working replacement for Catel.Core, written from the callers: a module's hook that registers its services.
namespace Catel.IoC
{
    /// <summary>Registers a module's types in the given service locator.</summary>
    public interface IServiceLocatorInitializer
    {
        void Initialize(IServiceLocator serviceLocator);
    }
}
