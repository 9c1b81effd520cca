/*
 * Points at one line of another document through the line's identifier, its status code and a
 * DocumentReference naming the document that holds it. Each is written as an element only when it
 * is not null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("LineReferenceType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("DespatchLineReference", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class LineReferenceType
    {
        /// <summary>
        /// The XML name is LineID, taken from the attribute rather than from the property casing.
        /// </summary>
        [XmlElement("LineID")]
        public IdentifierType LineId { get; set; }

        [XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }

        [XmlElement("DocumentReference")]
        public DocumentReferenceType DocumentReference { get; set; }
    }
}
