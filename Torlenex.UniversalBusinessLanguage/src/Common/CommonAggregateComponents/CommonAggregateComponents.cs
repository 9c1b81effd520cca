namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents {
    using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
    using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
    
    
    /// <summary>
    /// A class to hold details of an address
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class AddressType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The identifier 
        /// of this address.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: This identifier may 
        /// only be used to reference a previously declared address.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null leaves the element out entirely, because XmlSerializer writes nothing for a
            // null reference unless IsNullable is set. The element has no Namespace of its own, so
            // "ID" lands in the CommonAggregateComponents namespace declared on the class. The
            // property is spelled Id while the element stays "ID", so renaming the property does
            // not change the XML as long as the attribute string is kept.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Postbox&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Post 
        /// Office Boxes are either unique addresses in themselves or 
        /// may be attached to street addresses as in US or Canada. The 
        /// post office box may be short as E-14561, cs44, or more 
        /// complex as in US usage. It can generally be called all sorts of 
        /// things such as the post office box number, the PO box, the 
        /// caller number and so forth.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Postbox", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1" +
            ".0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PostboxType Postbox {
            // The namespace string is split across two literals, but the compiler joins them into
            // the same CommonBasicComponents namespace the other basic elements use. If a single
            // character changes when editing either half, the element moves to another namespace.
            // Readers would then no longer match it, and it would be dropped without an error.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Floor&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Often 
        /// buildings have several equal floors. To identify them, 
        /// floors are given names. The name could be as simple as one, 
        /// two or it could be a more complex system created by the 
        /// building owner.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Floor", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.FloorType Floor {
            // XmlSerializer writes elements in the order the properties are declared. Moving this
            // property moves the "Floor" element within Address. The same holds for every property
            // below.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Room&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Every 
        /// building generally comprises a number of rooms such as 
        /// kitchen etc.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Room", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.RoomType Room {
            // Null omits "Room". An empty RoomType instance still writes the element, so absent
            // and empty are two different outputs.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;StreetName&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A street 
        /// is a public thoroughfare in a city, town, or village, 
        /// typically with houses and buildings along one or both sides.
        /// &lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("StreetName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.StreetNameType StreetName {
            // This element and AdditionalStreetName share StreetNameType. Only the element name
            // tells them apart on the wire, so the two attribute strings must stay distinct.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;AdditionalStreetName&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: Additional Street Name is the 
        /// additional name of the street. The use of the additional 
        /// street name is country or even city(software) dependent. In 
        /// some areas it is uses as the alias, in some areas as the 
        /// cross street name, just having the role of descriptive name.
        /// &lt;br&gt; &lt;b&gt;Example&lt;/b&gt;: Akke road.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalStreetName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.StreetNameType AdditionalStreetName {
            // Same type as StreetName. It is written as a separate "AdditionalStreetName" element
            // after it, in declaration order.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;BuildingName&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// building name is a formal name, used instead of number, or 
        /// together with the street number, to identify a building and 
        /// place them at the street. &lt;b&gt;Note&lt;/b&gt;: Two or more 
        /// buildings could have the same or very similar building names,
        /// but the combination of building name, street name, 
        /// municipality name and the address area makes a unique 
        /// identifier. Names such as "Yellow Building" are not 
        /// unusual.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BuildingName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.BuildingNameType BuildingName {
            // Null omits the element. Nothing here checks that BuildingName, StreetName and the
            // area together identify the building; that rule is left to whoever fills the object.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;BuildingNumber&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// building number is an identifier that appended with the 
        /// street number identifies a building in the street. It is not 
        /// necessary unique for a specific building, but must be unique
        /// for the street name and locality name. &lt;b&gt;Note&lt;/b&gt;: 
        /// Some countries are using formats like 4 A or 2/1 etc. These 
        /// are also valid building numbers. Also the names like A, B 
        /// etc are valid building numbers. &lt;br&gt; &lt;b&gt;Example
        /// &lt;/b&gt;: 4A&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BuildingNumber", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.BuildingNumberType BuildingNumber {
            // Kept as its own type rather than a number, so forms like "4A" or "2/1" pass through
            // unchanged.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;InhouseMail&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Inhouse mail is a designation for inhouse mail 
        /// stations&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: Inhouse mail is used 
        /// to further particularize an address when the Department 
        /// tag is not sufficient.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: 1234, 1/5, 
        /// Mail station 246L&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InhouseMail", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MailType InhouseMail {
            // InhouseMail uses MailType, the same type ContactType uses for ElectronicMail. What
            // the value means depends only on the element name it is written under.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Department&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Organizational subdivision within a business as structured 
        /// by the receiving supplier. This is used when further 
        /// subcategorization of an organization name (e.g., corporation,
        /// subsidiary, firm, etc.) is required within a 
        /// transaction.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: In some systems the 
        /// department may be used to further identify the address, 
        /// i.e., in combination with the street name and the number. 
        /// This is typically the case of a PO box. For example, the PO 
        /// Box 34 may exist in many those cities but only one at this 
        /// particular address. &lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: Sales, Advertising, 
        /// Marketing, Accounting, Shipping.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Department", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DepartmentType Department {
            // Null omits "Department". No value is inferred from other fields.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CityName&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: City 
        /// is a large mostly self-contained municipality or settlement 
        /// or an area in a country or state comprising this&lt;br&gt; 
        /// &lt;b&gt;Usage Note&lt;/b&gt;: In some occasions the City has a specific 
        /// status which overrides the local administrative hierarchy 
        /// delimitation. In these cases the City is always regarded to 
        /// belong at the same "level" as the local administrative 
        /// hierarchy.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: London; Washington, D.C. 
        /// Oakland; Philadelphia; Manhattan; Dublin; Portadown; 
        /// Stockholm; Jönköping&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CityName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CityNameType CityName {
            // Null omits "CityName". The element goes into the CommonBasicComponents namespace
            // like the other basic fields.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;PostalZone&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A zone 
        /// is a description, sometimes alphanumerical, of a physical 
        /// range, such as a post office's delivery of mail. A few 
        /// postal zones in some countries are disjointed, e.g., 
        /// Bohemia with CR-Czech Republic&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: The 
        /// postal zone or code is inserted in the street name if it is 
        /// part of the address in the street name.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: 
        /// see codelist&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PostalZone", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ZoneType PostalZone {
            // Null omits "PostalZone". Its content is not checked against any code list here.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CountrySubentity&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Country Subentity can refer to a state of the USA, a 
        /// county/district in Hungary, a region in Italy or any other 
        /// country subdivision (state, region, province etc), where the
        /// subentity is used to structure up the country.&lt;br&gt; 
        /// &lt;b&gt;Synonym&lt;/b&gt;: State, region, provice&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: 
        /// California, Va (Virginia), Northwest Territories, 
        /// Gelderland, Borsod-Abaúj-Zemplén&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CountrySubentity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CountrySubentityType CountrySubentity {
            // Free-text subentity. The coded form is the separate CountrySubentityCode below, and
            // the two can be set independently, including to values that disagree.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CountrySubentityCode&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: A code signifying the Country 
        /// Subentity.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: Any valid codes may be 
        /// used for this element (eg ISO 3166-2, FIPS, etc). Code lists
        /// are generally supplied by the association responsible for 
        /// the documents within which they are being used.&lt;br&gt; 
        /// &lt;b&gt;Examples&lt;/b&gt;: Kansas (FIPS code KS), Has (ISO code HU-BA).&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CountrySubentityCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType CountrySubentityCode {
            // This uses the generic CodeType from UnspecializedDatatypes and has no Namespace, so
            // "CountrySubentityCode" is written in the CommonAggregateComponents namespace, not
            // the basic-components one. Changing the namespace would break reading documents
            // written with the current mapping.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Region&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A region is a 
        /// "customary" region of a country. It is the name that people 
        /// identify with the place in the address.&lt;br&gt; &lt;b&gt;Synonym&lt;/b&gt;: 
        /// Customary name.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: South, The Bronx, The 
        /// Hamptons, Shire, Midlands, North East, West, Home 
        /// Counties.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Region", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.RegionType Region {
            // Null omits "Region". It is unrelated to CountrySubentity in code.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;District&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: District 
        /// is an administrative division for a town or city. The 
        /// district must be used in association with city names, and 
        /// may not be listed alone for an address.&lt;br&gt; &lt;b&gt;Synonym&lt;/b&gt;: 
        /// City district.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: Westminster, Soho, 
        /// Chinatown, Little Italy, Clerkenwell.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("District", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DistrictType District {
            // The rule that District needs a CityName is not enforced by this class. An Address
            // with District set and CityName null serializes without complaint.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;TimezoneOffset&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// standard time zone in a location, specified as either the 
        /// time zone with a three letter abbreviation or an offset from
        /// Universal Time (UT), e.g., Eastern Standard Time (EST) or UT
        /// -5, or being the time zone where daylight savings time is 
        /// observed, eg, Eastern Daylight Time (EDT), or EST-DST – in 
        /// that case it means EDT. Timezone reporting is also useful 
        /// for audit trail purposes since it tells the (legally 
        /// binding) time of an electronic commerce transaction, which 
        /// may have originated in one time zone but be processed in 
        /// another time zone.&lt;br&gt; &lt;b&gt;Example&lt;/b&gt;: EST, CST, MST, 
        /// PST, or -05, -06, -07, -08, or EDT, CDT, MDT, PDT&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TimezoneOffset", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TimezoneOffsetType TimezoneOffset {
            // The offset is carried as TimezoneOffsetType. Nothing here converts between
            // abbreviations and numeric offsets.
            get;
            set;
        }

        /// <summary>
        /// Country details
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Country")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.CountryType Country {
            // This is an aggregate, so it has no Namespace and stays in the
            // CommonAggregateComponents namespace. Null omits the whole "Country" subtree.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;LocationCoordinate&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// latitude or longitude of a point on the Earth specified by 
        /// reference to coordinate system's origin.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LocationCoordinate")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.LocationCoordinateType LocationCoordinate {
            // Null omits "LocationCoordinate". It is an aggregate element in the
            // CommonAggregateComponents namespace.
            get;
            set;
        }
        
        /// <summary>
        /// &lt;b&gt;AddressLine&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A free 
        /// form text line. An address line holds additional address 
        /// information and can be used to write the address lines 
        /// exactly as defined by the address formatting rules of the 
        /// country or other cultural standards.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: 
        /// Address Line can be used to contain a complete address if 
        /// it's street name is null.&lt;br&gt;.
        /// </summary>
[System.Xml.Serialization.XmlArrayItemAttribute("Line", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0", IsNullable=false)]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LineType> AddressLine {
            // This property has only XmlArrayItem and no XmlElement, so XmlSerializer treats it as
            // a wrapped array. It writes an "AddressLine" element in the class namespace, with one
            // "Line" child in the CommonBasicComponents namespace per item. Because the list
            // starts empty rather than null, an Address with no lines still writes an empty
            // "AddressLine" wrapper. Setting the property to null removes the wrapper.
            // IsNullable=false on the items means null entries are skipped rather than written as
            // xsi:nil. On reading, lines are added to the list the property already holds.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LineType>();
    }
    
    /// <summary>
    /// grouping of allowance charge information which applies to the 
    /// referencing class
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AllowanceChargeType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AllowanceCharge", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class AllowanceChargeType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The identifier 
        /// of instance of allowance or charge associated with the 
        /// referencing transaction.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null omits "ID". The identifier is not checked for uniqueness among sibling
            // allowances or charges.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ChargeIndicator&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// An indication of whether the Allowance Charge represents a 
        /// charge or an allowance. &lt;b&gt;Usage Note&lt;/b&gt;: Set to False for 
        /// Discounts or Rebates. Set to True for charges.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChargeIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ChargeIndicatorType ChargeIndicator {
            // ChargeIndicatorType decides charge versus allowance. Nothing in this class ties the
            // sign of Amount to it.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ReasonCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// justification for an allowance or a charge expressed as a 
        /// code. &lt;b&gt;Usage Rule&lt;/b&gt;: One of Allowance or Charge reason 
        /// code must be present.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.AllowanceChargeReasonCode.AllowanceChargeReasonCodeType ReasonCode {
            // Code-list type with no Namespace, so "ReasonCode" is written in the
            // CommonAggregateComponents namespace. The rule that a reason code must be present is
            // not enforced; null simply omits it.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MultiplierFactorNumeric&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: Factor that is multiplied by a rate. 
        /// &lt;b&gt;Usage Note&lt;/b&gt;: For an allowance percent used as a 
        /// multiplier. &lt;b&gt;Usage Rule&lt;/b&gt;: Only needed if the allowance 
        /// percentage multiplies a rate to derive an amount.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MultiplierFactorNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MultiplierFactorNumericType MultiplierFactorNumeric {
            // Carried as data only. No amount is derived from this factor inside the class, so
            // Amount must be computed and set by the caller. For example, a factor of 0.1 on a
            // base of 200 would need Amount set to 20 separately.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CurrencyCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// code signifying the currency of an amount. Identification is
        /// to be found in ISO 4217 3-alpha code list.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType CurrencyCode {
            // Code-list type without Namespace, written in the CommonAggregateComponents
            // namespace. It is not compared with the currency inside Amount.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;PrepaidIndicator&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Indicates whether the allowance or charge is prepaid &lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrepaidIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.IndicatorType PrepaidIndicator {
            // Uses the general IndicatorType. ChargeIndicator above has its own type.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;SequenceNumeric&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// This allows for the sequencing of Allowance or Charge 
        /// instructions and facilitates zoning of sequencing values to
        /// support nested structures and grouping. &lt;b&gt;Usage Rule&lt;/b&gt;: Use 
        /// only where an unbounded or difficult to bound set of nested 
        /// lists from a single point is likely to occur and where 
        /// grouping is important. &lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SequenceNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.SequenceNumericType SequenceNumeric {
            // Null omits "SequenceNumeric". Serialization order of allowances comes from their
            // list position, not from this value.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Amount&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The Amount 
        /// of an allowance or charge. &lt;b&gt;Usage Note&lt;/b&gt;: If the allowance 
        /// is based on percentage, the Amount is allowed to be 
        /// zero.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Amount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType Amount {
            // Zero is a legal value when the allowance is percentage based, so zero and null are
            // not the same. Null omits the element, while zero writes it.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;TaxCategory&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// group of business terms providing information about the 
        /// Tax.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: Used when allowance or 
        /// charge includes tax.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxCategory")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.TaxCategoryType> TaxCategory {
            // XmlElement on a list means no wrapper: each entry is written as a repeated
            // "TaxCategory" element directly inside AllowanceCharge. An empty list writes nothing.
            // The list is created up front so callers can add items without a null check. Setting
            // it to null also writes nothing.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.TaxCategoryType>();
        
        /// <summary>
        /// &lt;b&gt;PaymentMeans&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// group of business terms providing information about payment 
        /// for allowance or charge.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: Used when 
        /// allowance or charge includes payment means.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMeans")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PaymentMeansType> PaymentMeans {
            // Repeated "PaymentMeans" elements with no wrapper, written after all TaxCategory
            // elements because of declaration order. An empty list writes nothing.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PaymentMeansType>();
    }
    
    /// <summary>
    /// A class for identifying the amount of goods or services (after 
    /// allowance and charges, without TAX) charged for one unit of an 
    /// item, and allows the definition of base quantities and maximum / 
    /// minimum considerations in the calculation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasePriceType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BasePrice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class BasePriceType {

        /// <summary>
        /// &lt;b&gt;PriceAmount&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// total actual amount of the current Item, exclusive of any 
        /// Allowances, Charges, and TAX.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: The 
        /// currency code listed in the amount must be the same as the 
        /// currency for the document. The basis quantity must use the 
        /// same unit of measure as the invoiced quantity.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PriceAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.PriceAmountType PriceAmount {
            // The namespace literal ends with an empty string concatenation, which leaves it equal
            // to the usual CommonBasicComponents namespace. The currency and unit rules in the
            // summary are not checked here.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;BaseQuantity&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// quantity of items that the Unit Price applies.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BaseQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType BaseQuantity {
            // BaseQuantity and the two limits below all use QuantityType; the element name is what
            // distinguishes them. For example, a PriceAmount of 12 with a BaseQuantity of 6 prices
            // 2 per unit. That division is left to the consumer.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MaximumQuantity&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: Quantity of units above which a 
        /// certain priceation, usually an allowance or charge within 
        /// the associated class is to be applied.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaximumQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType MaximumQuantity {
            // No check that MaximumQuantity is at least MinimumQuantity. Either can be set alone
            // or both left null.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MinimumQuantity&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: The minimum quantity of items that 
        /// the priceation is qualified for.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MinimumQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType MinimumQuantity {
            // Declared after MaximumQuantity, so "MinimumQuantity" is written after
            // "MaximumQuantity" in the output.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MaximumAmount&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: An upper limit of an amount beyond 
        /// which a certain priceation, usually an allowance or charge 
        /// within the associated class, is to be applied.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaximumAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType MaximumAmount {
            // Shares AmountType with MinimumAmount. No ordering or range check between them is
            // done here.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MinimumAmount&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: A lower limit of an amount 
        /// qualifying for a certain priceation, usually an allowance or
        /// charge within the associated class, is to be applied.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MinimumAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0" +
            "")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.AmountType MinimumAmount {
            // Declared last, so "MinimumAmount" is the final child of BasePrice when present.
            get;
            set;
        }
    }
    
    /// <summary>
    /// This aggregate business component defines a branch of a financial 
    /// institution.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BranchType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Branch", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class BranchType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Identifier 
        /// assigned by an agency to identify a branch of a financial 
        /// institution.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null omits "ID". The issuing agency is not recorded in this class.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Name&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Name 
        /// information concerning this branch of a financial 
        /// institution. There may be several names for one branch. At 
        /// least one should be indicated with the nameType of "legal".
        /// &lt;br&gt; &lt;b&gt;Example&lt;/b&gt;: Wells Fargo Bank, Uptown.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType Name {
            // Only one Name is held here, although the definition allows several names per branch.
            // A second name cannot be represented by this property.
            get;
            set;
        }

        /// <summary>
        /// A financial institution of which this branch is a part
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FinancialInstitution")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.FinancialInstitutionType FinancialInstitution {
            // Aggregate element in the CommonAggregateComponents namespace. Null omits the whole
            // subtree.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Address&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: This 
        /// aggregate business information entity captures the address, 
        /// it's role, and the country in which it exists.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AddressType Address {
            // Reuses AddressType, so everything said there applies, including the empty
            // "AddressLine" wrapper written by a fresh Address.
            get;
            set;
        }
    }
    
    /// <summary>
    /// Information describing the buyer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BuyerPartyType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BuyerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class BuyerPartyType {

        /// <summary>
        /// Identification of a buyer by the buyer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BuyerAssignedAccountID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType BuyerAssignedAccountId {
            // The XML name is "BuyerAssignedAccountID" while the property is ...Id. The attribute
            // string, not the property name, fixes the element.
            get;
            set;
        }

        /// <summary>
        /// Identification of the buyer by the seller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SellerAssignedAccountID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType SellerAssignedAccountId {
            // Independent of BuyerAssignedAccountId. Both, either or neither may be set.
            get;
            set;
        }

        /// <summary>
        /// Specifies the row party.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Party")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PartyType Party {
            // Null omits "Party". It is written after both account identifiers.
            get;
            set;
        }

        /// <summary>
        /// An identifier for a party that is not the main identifier for a 
        /// party (buyerAssignedAccountID or 
        /// sellerAssignedAccountID).&lt;br&gt; &lt;b&gt;Example(s)&lt;/b&gt;: Tax reference number.&lt;br&gt;
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalAccountID")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType> AdditionalAccountId {
            // Repeated "AdditionalAccountID" elements with no wrapper, written after Party. An
            // empty list writes nothing, and the list starts empty rather than null.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType>();
    }
    
    /// <summary>
    /// Grouping of details of a card account
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CardAccountType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CardAccount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class CardAccountType {

        /// <summary>
        /// &lt;b&gt;PrimaryAccountNumberID&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: The payment card primary account 
        /// number.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrimaryAccountNumberID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType PrimaryAccountNumberId {
            // Written as an ordinary "PrimaryAccountNumberID" element. This class applies no
            // masking or formatting.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;NetworkID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A commonly 
        /// understood name or code assigned to a payment card network 
        /// by a recognized network authority.&lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: Visa 
        /// or MasterCard but not Standard Commerce Services 
        /// Version1.1&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NetworkID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType NetworkId {
            // Free identifier. It is not restricted to any fixed set of network names here.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CardTypeCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Code 
        /// that indicates the card type.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CardTypeCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType CardTypeCode {
            // Generic CodeType, so no code list is enforced.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CustomerID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: An 
        /// identifier assigned by an association to the card 
        /// owner.&lt;br&gt; &lt;b&gt;Synonym&lt;/b&gt;: The global customer 
        /// code.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CustomerID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType CustomerId {
            // Null omits "CustomerID".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ValidityStartDate&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: The start date of payment card 
        /// validity period. The payment card may be embossed with this 
        /// date as "From" or "Valid From" date. The date cannot be 
        /// expressed using the notEarlierThan or notLaterThan time zone
        /// parameters.&lt;br&gt; &lt;b&gt;Synonym&lt;/b&gt;: date valid from.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidityStartDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ValidityStartDateType ValidityStartDate {
            // Dedicated date type in the CommonBasicComponents namespace. It is not compared with
            // ExpiryDate.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ExpiryDate&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// expiry date of the card account. The payment card may be 
        /// embossed with this date as "To", "Thru", "Valid Thru" or 
        /// "Expires End". The date cannot be expressed using the 
        /// notEarlierThan or notLaterThan time zone parameters.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ExpiryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ExpiryDateType ExpiryDate {
            // No check that this date follows ValidityStartDate.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;IssuerID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// financial institution that issued the payment card.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssuerID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType IssuerId {
            // Null omits "IssuerID". It is written after ExpiryDate in declaration order.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;IssueNumberID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// card issue number often printed on a card as COL 
        /// number.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssueNumberID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType IssueNumberId {
            // Null omits "IssueNumberID".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;CV2ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: An identifier for 
        /// card validation.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: It is the three-digit 
        /// security number assigned to payment cards and used mostly 
        /// for card not present transactions, as an anti-fraud 
        /// measure.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CV2ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Cv2Id {
            // The element name "CV2ID" comes from the attribute. The property name Cv2Id can
            // change without affecting the XML.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ChipCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A code 
        /// indicating the presence of a chip on the payment card.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChipCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.ChipCode.ChipCodeType ChipCode {
            // Code-list type without Namespace, written in the CommonAggregateComponents
            // namespace.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ChipApplicationID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// The Agreed application version identifier in the payment 
        /// card.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChipApplicationID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType ChipApplicationId {
            // Null omits "ChipApplicationID". It is independent of whether ChipCode is set.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;HolderName&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The name 
        /// of the holder of the account credited.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HolderName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.HolderNameType HolderName {
            // HolderName is the last child of CardAccount when present.
            get;
            set;
        }
    }
    
    /// <summary>
    /// The aggregate class containing information of how the of the 
    /// declared goods is classified in relation to customs/fiscal tariffs
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommodityClassificationType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CommodityClassification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class CommodityClassificationType {

        /// <summary>
        /// &lt;b&gt;NatureCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// general classification of the goods with respect to their 
        /// general nature. &lt;b&gt;Examples&lt;/b&gt;: food (2 digit level of HS 
        /// code), cement (4 digit level of HS code), machinery (6 digit 
        /// level of HS code). Other coding scheme, such as STCC can be 
        /// used but again is identified using the "listID" 
        /// attribute.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NatureCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType NatureCode {
            // Generic CodeType. The coding scheme is identified through the code's own attributes,
            // not by this class.
            get;
            set;
        }
        
        /// <summary>
        /// &lt;b&gt;CargoTypeCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// cargo classification of the goods with respect to the 
        /// transport. The service level is to be indicated using the 
        /// attribute "listID" which is a mandatory attribute for this 
        /// element. &lt;br&gt; &lt;b&gt;Examples&lt;/b&gt;: frozen meat, laptop 
        /// computers. This value can be used to identify the type of 
        /// service used in the case the value is based on a standard 
        /// code list published by another agency. For example, a user 
        /// might assign their own literal value to the element and then
        /// associate it with a standard reference code list using the 
        /// listAgencyID.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CargoTypeCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType CargoTypeCode {
            // Generic CodeType. The listID that the definition calls mandatory is not enforced
            // here.
            get;
            set;
        }
        
        /// <summary>
        /// &lt;b&gt;CommodityCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// code specifying a class or category to which a specific item 
        /// belongs. &lt;b&gt;Usage Rule&lt;/b&gt;: The commodity classification must 
        /// be the main identifier of the type of goods.It may also make
        /// reference to a Nomenclature Coding scheme.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CommodityCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType CommodityCode {
            // Null omits "CommodityCode". All three codes may be absent, which yields an empty
            // CommodityClassification element.
            get;
            set;
        }
    }
    
    /// <summary>
    /// A means by which communication can be established with a person 
    /// or organization. For example, phone, e-mail, etc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommunicationType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Communication", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class CommunicationType {

        /// <summary>
        /// &lt;b&gt;ChannelCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// list of codes indicating the channel of communication. 
        /// &lt;b&gt;Usage Rule&lt;/b&gt;: If not quoted the values are those 
        /// available from the UN/ECE 3155 code list.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChannelCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.ChannelCode.ChannelCodeType ChannelCode {
            // Code-list type without Namespace. Null omits "ChannelCode" even though Value may
            // still be written.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Value&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The value 
        /// of the communication channel. &lt;b&gt;Usage Rule&lt;/b&gt;: For example - 
        /// the telephone number, FAX number, email address, or 
        /// URI/URL.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Value", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ValueType Value {
            // The type is the UBL ValueType from CommonBasicComponents, not System.ValueType; the
            // full name keeps the two apart. The text is not validated against ChannelCode.
            get;
            set;
        }
    }
    
    /// <summary>
    /// A group of business terms defining the contact information of a 
    /// person or organization. For example, phone, e-mail addresses, etc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AccountsContact", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ContactType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: An 
        /// identifier for this person or group of persons.&lt;br&gt; 
        /// &lt;b&gt;Usage Note&lt;/b&gt;: This identifier may only be used to reference
        /// a previously declared contact.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // The XmlRoot on this class is "AccountsContact", so a ContactType serialized as a
            // document root is named "AccountsContact" rather than "Contact". When nested, the
            // owner's element name is used instead.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Name&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The name 
        /// of the contact point or person.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType Name {
            // Null omits "Name". It is written after ID.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Telephone&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// contact&amp;apos;s telephone number.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: 
        /// When the "contact" utility is used on any transaction, the 
        /// telephone number must be that of the individual and not the 
        /// department, unless the contact refers to a department.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Telephone", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TelephoneType Telephone {
            // Null omits "Telephone". The individual-versus-department rule is not checked.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Telefax&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// contact&amp;apos;s fax number.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: When the
        /// "fax" utility is used on any transaction, the fax number 
        /// must be that of the individual and not the department, 
        /// unless the contact refers to a 
        /// department.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Telefax", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TelefaxType Telefax {
            // Null omits "Telefax".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ElectronicMail&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// The contact&amp;apos;s electronic mail number.&lt;br&gt; &lt;b&gt;Usage Rule&lt;/b&gt;: 
        /// When the "mail" utility is used on any transaction, the mail
        /// number must be that of the individual and not the 
        /// department, unless the contact refers to a 
        /// department.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMail", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.MailType ElectronicMail {
            // Same MailType as Address.InhouseMail. The element name "ElectronicMail" is what
            // marks it as email.
            get;
            set;
        }

        /// <summary>
        /// OtherCommunication&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Communications 
        /// other than via phone, fax or email.&lt;br&gt;
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OtherCommunication")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.CommunicationType> OtherCommunication {
            // Repeated "OtherCommunication" elements with no wrapper. The list starts empty, so
            // nothing is written until an item is added.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.CommunicationType>();
    }
    
    /// <summary>
    /// A record of the details of a contract
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContractType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Contract", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class ContractType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: An identifier 
        /// for the contract.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null omits "ID".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;IssueDate&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// date on which the contract was issued.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.IssueDateType IssueDate {
            // Null omits "IssueDate". It is not compared with ValidityPeriod.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ContractTypeCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// code for the type of contract.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ContractTypeCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType ContractTypeCode {
            // Generic CodeType, with no fixed list of contract types.
            get;
            set;
        }

        /// <summary>
        /// The time window in which the contract is valid.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidityPeriod")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PeriodType ValidityPeriod {
            // Aggregate PeriodType in the CommonAggregateComponents namespace. Null omits the
            // validity window.
            get;
            set;
        }
    }
    
    /// <summary>
    /// The identifier and the name of a country recognised by national 
    /// and international authorities
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Country", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class CountryType {

        /// <summary>
        /// &lt;b&gt;IdentificationCode&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Identifier for a country compliant with ISO 3166 country 
        /// codes using alphanumerical presentation.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IdentificationCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CountryIdentificationCode.CountryIdentificationCodeType IdentificationCode {
            // Code-list type with no Namespace, written in the CommonAggregateComponents
            // namespace. Nothing ensures it agrees with Name.
            get;
            set;
        }
        
        /// <summary>
        /// &lt;b&gt;Name&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Name of the 
        /// country&lt;br&gt; &lt;b&gt;Example&lt;/b&gt;: Winland&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType Name {
            // Free-text country name in the CommonBasicComponents namespace.
            get;
            set;
        }
    }
    
    /// <summary>
    /// Information concerning the account to be credited
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreditAccountType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreditAccount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class CreditAccountType {

        /// <summary>
        /// &lt;b&gt;AccountID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Identifier of the account to be credited.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AccountID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType AccountId {
            // The only member of CreditAccountType. If AccountId is null, an empty "CreditAccount"
            // element is still written wherever the owner holds a non-null instance.
            get;
            set;
        }
    }
    
    /// <summary>
    /// A class to enable detailed aspects of a delivery to be 
    /// specified/referenced in the transaction
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeliveryTermsType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryTerms", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class DeliveryTermsType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: Identifies an 
        /// instance of a delivery term.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: An 
        /// identifier for particular utilization (usage) and ŵheverthe
        /// identification is value based or a code it is irrelevant.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null omits "ID".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;RelevantLocation&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// The location, explicitated geographically, by the person who
        /// is relevant from the perspective of the associated object.
        /// &lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: Geographically this information can 
        /// be provided as structured set of geographical coordinates 
        /// (latitude, longitude) or the X and Y coordinates in/on a map
        /// drawing with associate unit of measure, or as a code such 
        /// those given in the UN/LOCODE "IncoTerm" indicator. In 
        /// addition a value can be provided, usually text, such as 
        /// arbitrary place names.&lt;br&gt; &lt;b&gt;Example&lt;/b&gt;: Table 1 from 
        /// UN/ECE rec.19 lists these terms with a code value and a 
        /// meaning. A INCOTERM value as FCA BELFAST, as quoted, would 
        /// use the INCOTERM as the locationString "FCA" and a text 
        /// string for the place "BELFAST".&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RelevantLocation", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LocationType RelevantLocation {
            // One LocationType value carries the location. Splitting a term such as "FCA" from a
            // place name is left to the content of that type.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;SpecialTerms&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// Free-form text to identify any unique clause, term and 
        /// condition where no other UBL elements, code lists and 
        /// attributes are applicable or available.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SpecialTerms", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TermsType SpecialTerms {
            // Free text in the CommonBasicComponents namespace. It is not parsed here.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;LossRiskResponsibilityCode&lt;/b&gt;&lt;br&gt; 
        /// &lt;b&gt;Definition&lt;/b&gt;: An identifier qualifying the 
        /// responsibility of the seller with regard to the goods.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LossRiskResponsibilityCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType LossRiskResponsibilityCode {
            // Generic CodeType and independent of LossRisk below. Both may be set and disagree.
            get;
            set;
        }

        /// <summary>
        /// A description of the point at which the seller passes risk for 
        /// loss to goods to the buyer.&lt;br&gt;
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LossRisk", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.LossRiskType LossRisk {
            // Text description of the risk point, written after LossRiskResponsibilityCode.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;AllowanceCharge&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: A 
        /// discount or charge that applies to a Delivery Term. &lt;b&gt;Usage Rule&lt;/b&gt;:
        /// An allowance or charge associated with a Delivery Term not 
        /// detailed in any other cac aggregates.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AllowanceCharge")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AllowanceChargeType AllowanceCharge {
            // A single AllowanceChargeType, not a list. Only one "AllowanceCharge" element can be
            // written per DeliveryTerms, and a second one cannot be held.
            get;
            set;
        }
    }
    
    /// <summary>
    /// This element defines a single supply delivery.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeliveryType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Delivery", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class DeliveryType {

        /// <summary>
        /// &lt;b&gt;ID&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: An identifier 
        /// for the delivery referenced.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: This 
        /// identifier can only be used to reference a previously 
        /// declared delivery.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            // Null omits "ID".
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;Quantity&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// number of items to be shipped in this delivery, if they are 
        /// to be less than the total.&lt;br&gt; &lt;b&gt;Usage Note&lt;/b&gt;: This is 
        /// typically used to indicate back-order quantities.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType Quantity {
            // Quantity, MinimumQuantity and MaximumQuantity share QuantityType, so only the
            // element names tell them apart. No check relates Quantity to the limits.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MinimumQuantity&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// minimum quantity of product being accepted. &lt;b&gt;Usage Note&lt;/b&gt;: 
        /// The minimum quantity established by Logistics to be able to 
        /// carry out a financial negotiation with a fixed total rate: 
        /// &lt;b&gt;Examples&lt;/b&gt;: -10 with minimum rate truckload 3,000kg.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MinimumQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType MinimumQuantity {
            // Nothing here rejects a negative value or one larger than MaximumQuantity.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;MaximumQuantity&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// maximum quantity of product being accepted. &lt;b&gt;Usage Note&lt;/b&gt;: 
        /// The maximum quantity established by Logistics to be able to 
        /// carry out a financial negotiation with a fixed total rate: 
        /// &lt;b&gt;Examples&lt;/b&gt;: Maximum rate 10 tons. Maximum carrier rate 
        /// over a distance of 3,000 km. Maximum quantity of goods with 
        /// fixed total rate 1,000 litres.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MaximumQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType MaximumQuantity {
            // Declared after MinimumQuantity, so it is written after it.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;RequestedDeliveryDateTime&lt;/b&gt;
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedDeliveryDateTime", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DeliveryDateTimeType RequestedDeliveryDateTime {
            // Shares DeliveryDateTimeType with ActualDeliveryDateTime. The element name carries
            // the meaning.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;PromisedDateTime&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: The 
        /// date and/or time the consignment is expected at the final 
        /// delivery destination if transported without delay&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PromisedDateTime", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DateTimeType PromisedDateTime {
            // Uses the general DateTimeType, unlike the requested and actual times, which use
            // DeliveryDateTimeType.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;ActualDeliveryDateTime&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// The actual date/time when the consignment is delivered.&lt;br&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ActualDeliveryDateTime", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.DeliveryDateTimeType ActualDeliveryDateTime {
            // Not compared with RequestedDeliveryDateTime or PromisedDateTime.
            get;
            set;
        }

        /// <summary>
        /// Information describing the location of the goods delivery point at
        /// which the goods will be made available to the receiver.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryAddress")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AddressType DeliveryAddress {
            // A nested AddressType written under the name "DeliveryAddress". A fresh AddressType
            // also brings its empty "AddressLine" wrapper.
            get;
            set;
        }

        /// <summary>
        /// &lt;b&gt;DespatchAddress&lt;/b&gt;&lt;br&gt; &lt;b&gt;Definition&lt;/b&gt;: 
        /// The location from where the goods are dispatched. 
        /// &lt;b&gt;Synonym&lt;/b&gt;: Place dispatched from.&lt;br&gt;.
        /// Note that this business entity has a role 
        /// Despatch&lt;br&gt;
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DespatchAddress")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AddressType DespatchAddress {
            // Same type as DeliveryAddress. The element name "DespatchAddress" is the only thing
            // marking its role.
            get;
            set;
        }

        /// <summary>
        /// Reference to the order line for which the delivery applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderLineReference")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderLineReferenceType> OrderLineReference {
            // Repeated "OrderLineReference" elements with no wrapper, written last in Delivery. An
            // empty list writes nothing, and it starts empty rather than null.
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderLineReferenceType>();
    }
}
