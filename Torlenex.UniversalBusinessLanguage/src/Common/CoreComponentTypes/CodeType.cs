/*
 * Base UBL code value: the code text plus attributes that identify the code list, its agency,
 * version, name, language and URIs. Only the Unspecialized CodeType subclass is registered for
 * polymorphic serialization.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
	/// <summary>
	/// XmlSerializer writes only the attributes that are non-null, so every attribute here is
	/// optional on output.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType))]
	[XmlType("CodeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
	public class CodeType
	{
		[XmlAttribute("codeListID", DataType = "normalizedString")]
		public string CodeListId { get; set; }
		
		[XmlAttribute("codeListAgencyID", DataType = "normalizedString")]
		public string CodeListAgencyId { get; set; }
		
		[XmlAttribute("codeListAgencyName")] 
		public string CodeListAgencyName { get; set; }
		
		[XmlAttribute("codeListName")]
		public string CodeListName { get; set; }
		
		[XmlAttribute("codeListVersionID", DataType = "normalizedString")]
		public string CodeListVersionId { get; set; }
		
		[XmlAttribute("name")]
		public string Name { get; set; }
		
		/// <summary>
		/// The DataType values language and anyURI only tag the schema type; the properties stay
		/// plain strings.
		/// </summary>
		[XmlAttribute("languageID", DataType = "language")]
		public string LanguageId { get; set; }
		
		[XmlAttribute("codeListURI", DataType = "anyURI")]
		public string CodeListUri { get; set; }
		
		[XmlAttribute("codeListSchemeURI", DataType = "anyURI")]
		public string CodeListSchemeUri { get; set; }
		
		/// <summary>
		/// The code itself is the element's text content, typed as normalizedString.
		/// </summary>
		[XmlText(DataType = "normalizedString")]
		public string Value { get; set; }
	}
}
