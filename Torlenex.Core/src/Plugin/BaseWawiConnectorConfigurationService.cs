using Catel.Services;

namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// Base of the services that tell where the ERP connector service listens.
    /// </summary>
    public abstract class BaseWawiConnectorConfigurationService : ServiceBase, IWawiConnectorConfigurationService
    {
        /// <inheritdoc />
        public abstract string EndpointAdress { get; }
    }
}
