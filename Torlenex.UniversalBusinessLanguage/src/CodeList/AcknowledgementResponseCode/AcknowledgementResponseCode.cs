/*
 * Holds one acknowledgement response code as an XML element, with the code as the element's text
 * and the code list's identity as attributes. The constructor presets seven of the ten metadata
 * strings, so a new instance writes those attributes without any setup by the caller. When
 * XmlSerializer reads an element, it runs the parameterless constructor first and then overwrites
 * only the attributes present in the input, so any attribute left out keeps its preset. The enum
 * below supplies the only two text values the element may carry.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.AcknowledgementResponseCode
{
    /// <summary>
    /// Sets the schema type name and namespace XmlSerializer uses for this class; the namespace is
    /// the same string the constructor assigns to CodeListSchemeUri, so changing one without the
    /// other leaves them disagreeing.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        TypeName = "AcknowledgementResponseCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:AcknowledgementResponseCode-1.0")]
    public class AcknowledgementResponseCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AcknowledgementResponseCodeContentType Value {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListID", DataType = "normalizedString")]
        public string CodeListId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(
            "codeListAgencyID",
            DataType = "normalizedString")]
        public string CodeListAgencyId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListAgencyName")]
        public string CodeListAgencyName {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListName")]
        public string CodeListName {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListVersionID", DataType = "normalizedString")]
        public string CodeListVersionId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("languageID", DataType = "language")]
        public string LanguageId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListURI", DataType = "anyURI")]
        public string CodeListUri {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(
            "codeListSchemeURI",
            DataType = "anyURI")]
        public string CodeListSchemeUri {get;set;}

        /// <summary>Constructor</summary>
        public AcknowledgementResponseCodeType()
        {
            // Name and CodeListUri are not preset and stay null, and XmlSerializer writes no
            // attribute for a null string, so those two are omitted unless a caller assigns them.
            this.CodeListId = "Acknowledgement Response";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Acknowledgement Response";
            this.CodeListVersionId = "1.0";
            this.LanguageId = "en";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:AcknowledgementResponseCode-1.0";
        }
    }

    /// <summary>Acknowledgement Response Code. Details</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "AcknowledgementResponseCodeContentType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:AcknowledgementResponseCode-1.0")]
    public enum AcknowledgementResponseCodeContentType
    {
        /// <summary>
        /// OrderResponse is the enum's zero value, so a new instance whose Value is never assigned
        /// serializes with this text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("OrderResponse")]
        OrderResponse,

        /// <summary>
        /// Each XmlEnum name is the exact text written and matched on read; element text that
        /// matches neither name makes deserialization throw instead of falling back to a default.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("OrderResponseSimple")]
        OrderResponseSimple,
    }
}
