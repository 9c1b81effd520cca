/*
 * Registers service implementations either only when none is registered yet, or over an existing
 * registration.
 */
namespace Torlenex.Core.Plugin
{
    public interface IServiceInit
    {
        void RegisterTypeIfNotYetRegistered<TService, TServiceImplementation>() where TServiceImplementation : TService;

        void OverwriteRegisteredType<TService, TServiceImplementation>() where TServiceImplementation : TService;
    }
}
