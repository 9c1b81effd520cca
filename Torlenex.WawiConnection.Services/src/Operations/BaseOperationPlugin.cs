/*
 * Base for plugins whose single abstract duty is to register their connector operations with the
 * given register service.
 */
namespace Torlenex.WawiConnection.Services.Operations
{
    using Catel.Logging;
    using Utils.PluginSystem;

    public abstract class BaseOperationPlugin : BasePlugin, IOperationPlugin
    {
        public abstract void RegisterOperations(IConnectorRegisterService connectorRegisterService);
    }
}
