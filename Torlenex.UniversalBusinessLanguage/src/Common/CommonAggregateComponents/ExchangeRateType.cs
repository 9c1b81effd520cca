/*
 * Records a currency conversion as an XML-serializable data object: source and target currency
 * codes with their base rates, the market, the calculation rate, an operator code, a date and the
 * contract behind the rate. No conversion is computed here. The serializer only stores these
 * fields and writes them out in declaration order, and it leaves out any that are null.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode;
using Torlenex.UniversalBusinessLanguage.CodeList.OperatorCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ExchangeRateType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeRate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ExchangeRateType {

        /// <summary>
        /// Both currency codes use the CurrencyCode code list type, and nothing here requires the
        /// source and target to differ.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SourceCurrencyCode")]
        public CurrencyCodeType SourceCurrencyCode { get; set; }

        [System.Xml.Serialization.XmlElement("SourceCurrencyBaseRate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CurrencyBaseRateType SourceCurrencyBaseRate { get; set; }

        [System.Xml.Serialization.XmlElement("TargetCurrencyCode")]
        public CurrencyCodeType TargetCurrencyCode { get; set; }

        [System.Xml.Serialization.XmlElement("TargetUnitBaseRate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public UnitBaseRateType TargetUnitBaseRate { get; set; }

        [System.Xml.Serialization.XmlElement("ExchangeMarketID")]
        public IdentifierType ExchangeMarketId { get; set; }

        /// <summary>
        /// CalculationRate and OperatorCode are separate values. Nothing in this class applies one
        /// to the other or checks them against the two base rates, so any conversion arithmetic
        /// lives in calling code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CalculationRate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CalculationRateType CalculationRate { get; set; }

        [System.Xml.Serialization.XmlElement("OperatorCode")]
        public OperatorCodeType OperatorCode { get; set; }

        [System.Xml.Serialization.XmlElement("Date", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType Date { get; set; }

        [System.Xml.Serialization.XmlElement("ForeignExchangeContract")]
        public ContractType ForeignExchangeContract { get; set; }
    }
}
