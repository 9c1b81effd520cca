/*
 * Serializable data-contract record holding a setting's scope byte, a host flag, its name and
 * description, and its value as raw bytes; it has no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.SettingsProvider
{
    [Serializable]
    [DataContract]
    public sealed class BinarySettingsObject
    {
        [DataMember]
        public byte Scope { get; set; }

        [DataMember]
        public bool IsHostSpecific { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public byte[] Data { get; set; }
    }
}
