using Torlenex.Utils.PluginSystem;

namespace Torlenex.WawiConnection.Services.Operations
{
    /// <summary>
    /// Interface für das Hinzufügen von Operations zur Anbindungssoftware.
    /// </summary>
    public interface IOperationPlugin : IBasePlugin
    {
        /// <summary>
        /// Registrieren neuer Methoden bei der Anbindungssoftware.
        /// </summary>
        /// <param name="connectorRegisterService">Einsprungpunkt zur Anbindungssoftware.</param>
        void RegisterOperations(IConnectorRegisterService connectorRegisterService);
    }
}
