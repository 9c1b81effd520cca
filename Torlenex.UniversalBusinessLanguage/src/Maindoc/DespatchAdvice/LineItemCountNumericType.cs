/*
 * Line count for a despatch advice: a single decimal written as element text, defaulting to 0, and
 * usable as its own XML root.
 */
using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.DespatchAdvice
{
	[Serializable()]
	[XmlType(TypeName = "LineItemCountNumericType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-1.0")] 
	[XmlRoot("LineItemCountNumeric", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-1.0", IsNullable = false)]
	public class LineItemCountNumericType
	{
		[XmlText()]
		public decimal Value { get; set; }		
	}
}
