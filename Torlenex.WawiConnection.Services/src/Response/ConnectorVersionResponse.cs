/*
 * Version report model: versions of the connector and the connector service, plus one entry with
 * Identity, Name and Version for each plugin.
 */
using Torlenex.Utils.Versioning;

namespace Torlenex.WawiConnection.Services.Response
{
    using System.ServiceModel;

    internal class ConnectorVersionResponse
    {
        public XSemVersion ConnectorVersion { get; set; }
        public XSemVersion ConnectorServiceVersion { get; set; }
        public PluginVersion[] Plugins { get; set; }
    }

    internal class PluginVersion
    {
        public System.Guid Identity { get; set; }
        public string Name { get; set; } 
        public XSemVersion Version { get; set; } 
    }
}
