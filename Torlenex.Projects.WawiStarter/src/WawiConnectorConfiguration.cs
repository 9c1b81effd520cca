/*
 * Points the connector configuration service at the connector endpoint held in the shared service
 * settings.
 */
namespace Torlenex.Projects.WawiStarter
{
    using Torlenex.Core.Plugin;
    using Torlenex.Core.Properties;

    internal class WawiConnectorConfiguration : BaseWawiConnectorConfigurationService
    {
        public override string EndpointAdress => ServiceSettings.Default.QuareZoConnectorServiceEndpoint;
    }
}
