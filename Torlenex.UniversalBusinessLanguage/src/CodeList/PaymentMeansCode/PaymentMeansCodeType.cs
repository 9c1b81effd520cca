/*
 * Holds a payment means code as XML element text, with attributes naming the externally maintained
 * code list it comes from. The constructor presets the list ID, agency ID and agency name, list
 * name, version, list URI and scheme URI. LanguageId and Name remain null, so XmlSerializer leaves
 * those attributes out. On read, attributes absent from the input keep these constructor values
 * instead of becoming null.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.PaymentMeansCode
{
    /// <summary>
    /// Gives XmlSerializer the schema type name and namespace; the namespace string is reused as
    /// CodeListSchemeUri in the constructor.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "PaymentMeansCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:PaymentMeansCode-1.0")]
    public class PaymentMeansCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public PaymentMeansCodeContentType Value {get;set;}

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
        public PaymentMeansCodeType()
        {
            // The agency is identified by a short code string in CodeListAgencyId, and its
            // readable name is in the next field.
            this.CodeListId = "UN/ECE 4461";
            this.CodeListAgencyId = "6";
            this.CodeListAgencyName = "United Nations Economic Commission for Europe";
            this.CodeListName = "Payment Means";
            this.CodeListVersionId = "D03A";
            // For this external list a CodeListUri is preset and LanguageId is not, the reverse of
            // the UBL-maintained lists such as OperatorCodeType.
            this.CodeListUri = "http://www.unece.org/trade/untdid/d03a/tred/tred4461.htm";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:PaymentMeansCode-1.0";
        }
    }
}
