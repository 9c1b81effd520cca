/*
 * Catel service exposing the connector's read-only endpoint address string.
 */
using Catel.Services;

namespace Torlenex.Core.Plugin
{
    public interface IWawiConnectorConfigurationService : IService
    {
        string EndpointAdress { get; }
    }
}
