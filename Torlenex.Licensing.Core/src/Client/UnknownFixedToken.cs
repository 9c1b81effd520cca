/*
 * Data contract recording a token string with a plugin version, a creation time and an integer Id,
 * each under its own member name.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Licensing.Core.Client
{
    [DataContract]
    public class UnknownFixedToken
    {
        [DataMember(Name = "PluginVersion")]
        public string PluginVersion { get; set; }

        [DataMember(Name = "Token")]
        public string Token { get; set; }

        [DataMember(Name = "CreatedAt")]
        public DateTime CreatedAt { get; set; }

        [DataMember(Name = "Id")]
        public int Id { get; set; }
    }
}
