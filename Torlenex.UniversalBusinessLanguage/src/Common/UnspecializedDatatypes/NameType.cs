/*
 * Name text in the UnspecializedDatatypes namespace. It derives from the core TextType rather than
 * the Unspecialized TextType, so the name subtypes listed below are registered here and not
 * through TextType's include list.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	[Serializable()]
	[XmlInclude(typeof(BuildingNameType))]
	[XmlInclude(typeof(CityNameType))]
	[XmlInclude(typeof(HolderNameType))]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType))]
	[XmlInclude(typeof(RegistrationNameType))]
	[XmlInclude(typeof(StreetNameType))]
	[XmlType("NameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class NameType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType
	{
	    public NameType()
	    {
	    }
	}
}
