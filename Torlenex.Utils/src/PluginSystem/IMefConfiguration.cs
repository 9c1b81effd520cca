using System.Collections.Generic;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Where the plug-in service looks for plug-ins when it configures itself from a stored
    /// configuration.
    /// </summary>
    public interface IMefConfiguration
    {
        bool IncludeAppBasePath { get; }

        bool AutoEnableNewPlugins { get; }

        IEnumerable<string> Paths { get; }
    }
}
