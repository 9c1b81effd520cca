/*
 * Extends LicenseContainer with a product id and fixed token for the version 3 license PUT, using
 * an empty XML namespace for both XmlSerializer and DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Torlenex.Licensing.Core.Data;

namespace Torlenex.Licensing.Core.Client
{
	[XmlRoot("LicenseContainerV3", Namespace = "")]
	[DataContract(Namespace = "", Name = "LicenseContainerV3")]
	public class LicenseContainerV3 : LicenseContainer
	{
		[DataMember(Name = "ProductId")]
		[XmlElement]
		public Guid ProductId { get; set; }

		[DataMember(Name = "FixedToken")]
		[XmlElement]
		public string FixedToken { get; set; }
	}
}
