using Torlenex.Veloconnect.Model.Order1_1;
using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Torlenex.Veloconnect.Model.Compatiblity
{
	[Serializable()]
	[System.Obsolete("Achtung, eigentlich nicht Unterstützt, da ItemDetail nur in order-1.1 vorkommt")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
	[System.Xml.Serialization.XmlRootAttribute("ItemDetail", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
	public partial class ItemDetailCatalog : ItemDetail
	{

	}
}

#pragma warning restore 1591
