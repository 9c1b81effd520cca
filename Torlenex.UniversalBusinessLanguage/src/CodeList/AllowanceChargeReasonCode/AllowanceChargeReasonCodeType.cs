/*
 * Carries one allowance or charge reason code as element text, with attributes naming the
 * externally maintained code list it comes from. The constructor fills in the list ID, agency ID
 * and agency name, list name, version, list URI and scheme URI. LanguageId and Name are left null,
 * so XmlSerializer omits them from output. On read, these presets survive for any attribute
 * missing from the input, because the constructor runs before the attributes are applied.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.AllowanceChargeReasonCode
{
    /// <summary>
    /// The namespace here matches the value set in CodeListSchemeUri below; keep the two in step
    /// when editing.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "AllowanceChargeReasonCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:AllowanceChargeReasonCode-1.0")]
    public class AllowanceChargeReasonCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public AllowanceChargeReasonCodeContentType Value {get;set;}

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
        public AllowanceChargeReasonCodeType()
        {
            // The agency is given as a short code string in CodeListAgencyId, with its readable
            // name in the next field, and both go out as separate attributes.
            this.CodeListId = "UN/ECE 4465";
            this.CodeListAgencyId = "6";
            this.CodeListAgencyName = "United Nations Economic Commission for Europe";
            this.CodeListName = "Adjustment Reason Description";
            this.CodeListVersionId = "D03A";
            // This list sets a CodeListUri but no LanguageId, the reverse of the UBL-maintained
            // lists such as ChipCodeType, so the output has a codeListURI attribute and no
            // languageID.
            this.CodeListUri = "http://www.unece.org/trade/untdid/d03a/tred/tred4465.htm";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:AllowanceChargeReasonCode-1.0";
        }
    }
}
