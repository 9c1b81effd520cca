/*
 * Data contract that carries a token and a plugin version string, serialized under the member
 * names Token and PluginVersion.
 */
namespace Torlenex.Licensing.Core.Client
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FixedTracking
    {
        [DataMember(Name = "Token")]
        public string Token { get; set; }

        [DataMember(Name = "PluginVersion")]
        public string PluginVersion { get; set; }
    }
}
