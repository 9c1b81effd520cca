/*
 * Describes a span of time by a start, an end and a duration, plus any number of description codes
 * written as repeated DescriptionCode elements. The same type backs both periods in
 * PaymentTermsType, so its XmlRoot name applies only when a PeriodType is serialized on its own.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PeriodType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PenaltyPeriod", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PeriodType
    {
        [XmlElement("StartDateTime", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public StartDateTimeType StartDateTime { get; set; }

        [XmlElement("EndDateTime", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public EndDateTimeType EndDateTime { get; set; }

        /// <summary>
        /// Start, end and duration are stored separately, and the duration is not derived from the
        /// two times, so a caller must keep the three consistent.
        /// </summary>
        [XmlElement("DurationMeasure", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DurationMeasureType DurationMeasure { get; set; }

        [XmlElement("DescriptionCode")]
        public List<CodeType> DescriptionCode { get; set; } = new List<CodeType>();
    }
}
