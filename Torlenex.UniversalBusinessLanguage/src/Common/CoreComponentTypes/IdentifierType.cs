/*
 * Base UBL identifier: a text value with attributes naming the identification scheme, its agency,
 * version and URIs. The Unspecialized IdentifierType subclass is the only type registered for
 * polymorphic output, and it adds nothing but its own schema namespace.
 */
using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
	using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

	/// <summary>
	/// Without this XmlInclude, serializing an Unspecialized IdentifierType through a property of
	/// this base type would throw.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType))]
	[XmlType("IdentifierType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
	public class IdentifierType
	{
		[XmlAttribute("identificationSchemeID", DataType = "normalizedString")]
		public string IdentificationSchemeId { get; set; }
		
		[XmlAttribute("identificationSchemeName")]
		public string IdentificationSchemeName { get; set; }
		
		[XmlAttribute("identificationSchemeAgencyID", DataType = "normalizedString")]
		public string IdentificationSchemeAgencyId { get; set; }
		
		[XmlAttribute("identificationSchemeAgencyName")]
		public string IdentificationSchemeAgencyName { get; set; }
		
		[XmlAttribute("identificationSchemeVersionID", DataType = "normalizedString")]
		public string IdentificationSchemeVersionId { get; set; }
		
		[XmlAttribute("identificationSchemeURI", DataType = "anyURI")]
		public string IdentificationSchemeUri { get; set; }
		
		/// <summary>
		/// Scheme URI and scheme data URI are separate anyURI attributes, and each is omitted when
		/// null.
		/// </summary>
		[XmlAttribute("identificationSchemeDataURI", DataType = "anyURI")]
		public string IdentificationSchemeDataUri { get; set; }
		
		/// <summary>
		/// The identifier itself is the element text; a null Value yields an empty element.
		/// </summary>
		[XmlText(DataType = "normalizedString")]
		public string Value { get; set; }
	}
}
