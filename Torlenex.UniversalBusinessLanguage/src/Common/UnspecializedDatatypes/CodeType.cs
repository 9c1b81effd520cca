/*
 * Code in the UnspecializedDatatypes namespace, inheriting every attribute and the text value from
 * the core CodeType and adding no members.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes;

namespace Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes
{
	[Serializable()]
	[XmlType(TypeName = "CodeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:UnspecializedDatatypes-1.0")] 
	public class CodeType : Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.CodeType
	{
	    public CodeType()
	    {
	    }
	}
}
