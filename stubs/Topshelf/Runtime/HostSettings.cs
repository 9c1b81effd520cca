// Small working replacement for Topshelf, written from the callers (018_TorlenexService): the settings handed to the service factory.
using System;

namespace Topshelf.Runtime
{
    /// <summary>The service's names and the instance it runs as.</summary>
    public interface HostSettings
    {
        /// <summary>The value of -instance:NAME on the command line, null without it.</summary>
        string InstanceName { get; }

        /// <summary>The name the service is known by (SetServiceName).</summary>
        string ServiceName { get; }
    }

    internal sealed class ConfiguredHostSettings : HostSettings
    {
        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string InstanceName { get; set; }

        public string ServiceName { get; set; }

        public TimeSpan StartTimeout { get; set; } = TimeSpan.FromSeconds(30);
    }
}
