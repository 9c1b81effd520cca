/*
 * Defines the base text content type of the CoreComponentTypes namespace: the element text sits in
 * Value, with two optional language attributes. Its XmlInclude list registers text-based
 * subclasses from the common basic components, unspecialized datatypes and maindoc namespaces with
 * XmlSerializer. A member declared as this type can therefore hold any of those subclasses and is
 * written with an xsi:type attribute naming the subclass.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes
{
    using System.Xml.Serialization;

    // XmlSerializer learns about derived types only from includes such as these. If a subclass
    // instance the serializer was never told about sits where this type is expected, serialization
    // throws an InvalidOperationException saying the type was not expected. A new text subclass
    // therefore needs an XmlInclude entry here. The list mixes direct text types with name types,
    // which are registered through both the unspecialized and the common NameType classes.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ZoneType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ValueType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TimezoneOffsetType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TermsType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TelephoneType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TelefaxType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.RoomType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.RegionType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ReasonType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PostboxType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PlacardNotationType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PlacardEndorsementType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NoteType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MailType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LossRiskType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LocationType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LineType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.InstructionsType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.InformationType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.FloorType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ExtensionType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DistrictType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DescriptionType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DepartmentType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CountrySubentityType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ConditionType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.BuildingNumberType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.NameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.StreetNameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.RegistrationNameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.HolderNameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CityNameType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponseSimple.RejectionNoteType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Maindoc.OrderCancellation.CancellationNoteType))]
    [System.Xml.Serialization.XmlInclude(typeof(Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.BuildingNameType))]
    [System.Xml.Serialization.XmlTypeAttribute("TextType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentTypes-1.0")]
    public class TextType
    {

        // Serialized as the languageID attribute; a null value is left out of the output, and an
        // absent attribute reads back as null. The language DataType marks it as xs:language in
        // the schema, but the value is still an ordinary string.
        [System.Xml.Serialization.XmlAttributeAttribute("languageID", DataType = "language")]
        public string LanguageId { get; set; }

        // languageLocaleID is independent of languageID; setting one neither fills nor checks the
        // other, and it is likewise omitted when null.
        [System.Xml.Serialization.XmlAttributeAttribute("languageLocaleID", DataType = "normalizedString")]
        public string LanguageLocaleId { get; set; }

        // XmlText places Value as the character content between the element's tags; a null Value
        // writes an element with no text that still carries any attributes that are set.
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
