using System;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Code telling why an item was replaced (ItemReplacement/ReplacementCode); text and code-list
    /// attributes come from the unspecialized code type.
    /// </summary>
    [Serializable()]
    [XmlType("ReplacementCodeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    public class ReplacementCodeType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType
    {
    }
}
