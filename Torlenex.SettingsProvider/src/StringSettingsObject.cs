/*
 * Carries one string-serialized setting as a data contract between the provider, the manager and
 * the hosted service: scope byte, host flag, name, description and data.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Torlenex.SettingsProvider
{
	[Serializable]
	[DataContract]
	public sealed class StringSettingsObject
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
		public string Data { get; set; }
	}
}
