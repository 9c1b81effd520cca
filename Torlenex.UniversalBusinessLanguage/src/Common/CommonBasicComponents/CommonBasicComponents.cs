/*
 * Defines the leaf XML element types of the basic-components namespace, each mapped by
 * XmlSerializer attributes. Most classes add no members to a base from UnspecializedDatatypes or
 * SpecializedDatatypes; they give that content its own XML type name and root element name in this
 * namespace. The other classes each carry one Value property that is written as the element's
 * text. The XmlRoot name applies only when an instance is the top-level object being serialized;
 * inside another object the member's own XmlElement name wins, as with AddressLineType's Line
 * list. Value is a bool, decimal or DateTime, so an unset instance still writes false, 0 or
 * DateTime.MinValue.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents
{
    /// <summary>
    /// Adds nothing to the UnspecializedDatatypes MeasureType base, so reading a
    /// LatitudeMinutesMeasure element gives whatever that base parses. The System.Serializable
    /// attribute is separate from the XmlSerializer mapping and does not change the XML.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LatitudeMinutesMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("LatitudeMinutesMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LatitudeMinutesMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// Item type of AddressLineType.Line. Each list entry is written as a Line element in this
    /// namespace, with content from the TextType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LineType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Line", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LineType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A text element with no rules of its own; all content handling is in the TextType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LocationType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Location", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LocationType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A measure like LatitudeMinutesMeasureType. This class does no range or unit checking, so any
    /// such check belongs to the MeasureType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LongitudeDegreesMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("LongitudeDegreesMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LongitudeDegreesMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// Same measure mapping as the other longitude and latitude classes, under its own type and
    /// root name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LongitudeMinutesMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("LongitudeMinutesMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LongitudeMinutesMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// A text element. Its root name matches its type name less the Type suffix.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("LossRiskType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("LossRisk", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class LossRiskType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// The root element name is ElectronicMail, not Mail. A standalone document must use that name
    /// to deserialize into this class; the XML type name stays MailType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("MailType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("ElectronicMail", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MailType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Holds a bool as element text. XmlSerializer writes true or false and reads the xs:boolean
    /// forms true, false, 1 and 0; any other text, including an empty element, makes
    /// deserialization fail.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("MarkAttentionIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("MarkAttentionIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MarkAttentionIndicatorType
    {
        /// <summary>
        /// XmlText puts the value directly inside the element with no child element. A new instance
        /// holds false, and that false is written out rather than omitted.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public bool Value { get; set; }
    }

    /// <summary>
    /// Same bool text mapping as MarkAttentionIndicatorType, under its own type and root name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("MarkCareIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("MarkCareIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MarkCareIndicatorType
    {
        /// <summary>
        /// A new instance holds false, so an unset indicator cannot be told apart from a deliberate
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public bool Value { get; set; }
    }

    /// <summary>
    /// A third bool indicator with the same text mapping. It is not interchangeable in C# with the
    /// other indicator classes, because none derives from another.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("MaterialIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("MaterialIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MaterialIndicatorType
    {
        /// <summary>
        /// Defaults to false, which is written as false.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public bool Value { get; set; }
    }

    /// <summary>
    /// Shares its simple name with the UnspecializedDatatypes MeasureType it extends. Inside this
    /// namespace an unqualified MeasureType means this class, so the base must be named by its full
    /// path here and in the sibling measure classes; otherwise they would derive from this class.
    /// The root element is MaximumMeasure, not Measure.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName = "MeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("MaximumMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// Holds a decimal as element text. XmlSerializer writes it in culture-invariant form (1.5,
    /// never 1,5), and text that is not a valid decimal makes deserialization fail.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("MultiplierFactorNumericType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("MultiplierFactorNumeric", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class MultiplierFactorNumericType
    {
        /// <summary>
        /// A new instance holds 0 and writes 0, so an unset factor cannot be told apart from a real
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Has the same name-hiding effect as MeasureType: here an unqualified NameType means this
    /// class, so the base is fully qualified. Its XML type name differs from the base's only by
    /// namespace.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName = "NameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Name", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class NameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }

    /// <summary>
    /// A text element with its content handled by the TextType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("NoteType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Note", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class NoteType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Extends the UnspecializedDatatypes QuantityType, not the local QuantityType below. It is
    /// therefore not a CommonBasicComponents.QuantityType and cannot be passed where one is
    /// expected.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PackQuantityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PackQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PackQuantityType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.QuantityType
    {
    }

    /// <summary>
    /// Holds a decimal as text. Nothing here limits it to whole or positive numbers, so 2.5 or -1
    /// is written as given.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PackSizeNumericType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PackSizeNumeric", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PackSizeNumericType
    {
        /// <summary>
        /// A new instance holds 0.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// The root element is DuePaymentDate, so a standalone payment date must use that name to be
    /// read back into this class.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PaymentDateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("DuePaymentDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PaymentDateType
    {
        /// <summary>
        /// DataType date makes the serializer write only the year-month-day part. Any time of day
        /// on Value is dropped when writing, so it does not survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// Holds a decimal with no range check. A value such as 150 or -5 is written and read exactly
    /// as given.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PercentType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Percent", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PercentType
    {
        /// <summary>
        /// Defaults to 0, which is written as 0.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// A text element. Content rules come from TextType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PlacardEndorsementType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PlacardEndorsement", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PlacardEndorsementType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A text element of the same shape as PlacardEndorsementType. The two are separate classes, so
    /// neither can be assigned to the other in C#.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PlacardNotationType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PlacardNotation", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PlacardNotationType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A text element. Content rules come from TextType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PostboxType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Postbox", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PostboxType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Extends SpecializedDatatypes.UblAmountType, unlike the text and measure classes, which build
    /// on UnspecializedDatatypes. Any amount and currency handling comes from that base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("PriceAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PriceAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class PriceAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }

    /// <summary>
    /// Hides the UnspecializedDatatypes QuantityType name inside this namespace, which is why
    /// PackQuantityType names its base by full path. The root element is BackorderQuantity, not
    /// Quantity.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName = "QuantityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("BackorderQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class QuantityType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.QuantityType
    {
    }

    /// <summary>
    /// The root element is BackorderReason, not Reason. When the class is nested in another object,
    /// the member's XmlElement name applies instead.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("ReasonType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("BackorderReason", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ReasonType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Holds a bool as text, with the same true, false, 1 and 0 parsing as the other indicator
    /// classes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("RefrigerationOnIndicatorType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("RefrigerationOnIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class RefrigerationOnIndicatorType
    {
        /// <summary>
        /// Defaults to false, so a new instance reports refrigeration off until set.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public bool Value { get; set; }
    }

    /// <summary>
    /// A text element. Content rules come from TextType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("RegionType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Region", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class RegionType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Extends the UnspecializedDatatypes NameType directly, not the local NameType class. A
    /// RegistrationNameType is therefore not a CommonBasicComponents.NameType in C#.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("RegistrationNameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("RegistrationName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class RegistrationNameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }

    /// <summary>
    /// A text element. Content rules come from TextType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("RoomType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Room", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class RoomType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// Holds a decimal rather than an integer, so fractional sequence values such as 2.5 are
    /// accepted and kept.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("SequenceNumericType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("SequenceNumeric", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class SequenceNumericType
    {
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Unlike PaymentDateType and ValidityStartDateType, Value has no date DataType. It maps to a
    /// full date and time, so the time of day is kept.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("StartDateTimeType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("StartDateTime", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class StartDateTimeType
    {
        /// <summary>
        /// The written zone depends on Value's Kind: Utc values end in Z, Local values carry the
        /// machine's offset, and Unspecified values carry none. A new instance holds
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// The root element is AdditionalStreetName, not StreetName, and the class builds on the
    /// UnspecializedDatatypes NameType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("StreetNameType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("AdditionalStreetName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class StreetNameType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType
    {
    }

    /// <summary>
    /// The root element is PenaltySurchargePercent. The class does not derive from PercentType, so
    /// the two percent classes are separate in C# even though both hold a decimal.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("SurchargePercentType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PenaltySurchargePercent", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class SurchargePercentType
    {
        /// <summary>
        /// Defaults to 0, and no range is enforced.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// An amount built on UblAmountType, with no members of its own.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TaxAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("TaxAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TaxAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }

    /// <summary>
    /// Same base as TaxAmountType but a distinct class and XML type. The serializer keeps the two
    /// apart by type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TaxTotalAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("TaxTotalAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TaxTotalAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }

    /// <summary>
    /// A text element. This class does no format checking of the number.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TelefaxType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Telefax", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TelefaxType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A text element with the same shape as TelefaxType. The two are separate classes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TelephoneType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Telephone", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TelephoneType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// The root element is SpecialTerms, not Terms.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TermsType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("SpecialTerms", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TermsType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// A text type, so this class neither parses the offset nor checks it against any DateTime
    /// value such as StartDateTimeType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TimezoneOffsetType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("TimezoneOffset", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TimezoneOffsetType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// The root element is TaxExclusiveTotalAmount, not TotalAmount. Amount handling comes from
    /// UblAmountType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("TotalAmountType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("TaxExclusiveTotalAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class TotalAmountType : Torlenex.UniversalBusinessLanguage.Common.SpecializedDatatypes.UblAmountType
    {
    }

    /// <summary>
    /// The root element is TargetUnitBaseRate. Value is a plain decimal written as element text.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("UnitBaseRateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("TargetUnitBaseRate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class UnitBaseRateType
    {
        /// <summary>
        /// Defaults to 0, which is written as 0.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Uses the same date-only mapping as PaymentDateType, under the root name ValidityStartDate.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("ValidityStartDateType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("ValidityStartDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ValidityStartDateType
    {
        /// <summary>
        /// The time of day is not written, so a read-back value holds only the date.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// Its C# name matches System.ValueType. Inside this namespace an unqualified ValueType means
    /// this class, so code here that needs the system type must write System.ValueType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("ValueType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("Value", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ValueType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }

    /// <summary>
    /// The root element is GrossVolumeMeasure, not VolumeMeasure. Content comes from the
    /// MeasureType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("VolumeMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("GrossVolumeMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class VolumeMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// The root element is GrossWeightMeasure, not WeightMeasure. Content comes from the
    /// MeasureType base.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("WeightMeasureType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("GrossWeightMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class WeightMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }

    /// <summary>
    /// The root element is PostalZone, not Zone. Content rules come from TextType.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("ZoneType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
    [System.Xml.Serialization.XmlRoot("PostalZone", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable = false)]
    public class ZoneType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
