/*
 * XML serialization model for the catalog-1.1 message set. It covers classification schemes and
 * their groups, per-item information (links and group memberships), creating a text search, and
 * reading its results page by page. XmlSerializer maps each class to one element by the XmlRoot,
 * XmlType and XmlElement attributes; requests build on RequestType or TransactionRequestType and
 * responses on ResponseType or TransactionResponseType. Reference members generally start as empty
 * instances or empty lists, so they are written even when untouched. The exceptions are
 * ClassificationScheme.Items, ClassificationSchemeGroup.ParentId, InformationUrlType.Uri and
 * ItemInformation.ScalePriceGroup, which start null and are omitted until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.Veloconnect.Model.AggregateComponents;
using Torlenex.Veloconnect.Model.BasicComponents;
using Torlenex.Veloconnect.Model.Transaction1_0;
using TextType = Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType;
using IdentifierType = Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType;
// ReSharper disable InconsistentNaming

namespace Torlenex.Veloconnect.Model.Catalog1_1
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClassificationGroupMemberType", Namespace="urn:veloconnect:catalog-1.1")]
    public partial class ClassificationGroupMemberType {
        /// <summary>
        /// PrimaryGroup starts true, so a member built in code counts as primary unless cleared.
        /// The property carries no DefaultValue, so the primaryGroup element is written on every
        /// serialization, true or false. Reading a document that lacks it leaves this initial true
        /// in place.
        /// </summary>
        private bool primaryGroupField = true;
        /// <summary>
        /// Both identifiers begin as empty instances rather than null. Their elements are therefore
        /// always written, and callers can fill in their content without allocating first.
        /// </summary>
        private ClassificationSchemeId classificationSchemeIdField = new ClassificationSchemeId();
        private IdentifierType groupIdField = new IdentifierType();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassificationSchemeID")]
        public ClassificationSchemeId ClassificationSchemeId {
            get {
                // Returns the same instance the field holds, so changes made through the returned
                // object show up in the serialized ClassificationSchemeID.
                return this.classificationSchemeIdField;
            }
            set {
                this.classificationSchemeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupID")]
        public IdentifierType GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("primaryGroup")]
        public bool PrimaryGroup {
            get {
                return this.primaryGroupField;
            }
            set {
                this.primaryGroupField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("ClassificationScheme", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class ClassificationScheme {
        /// <summary>
        /// This initial true must match the DefaultValue(true) on SingleMapping. XmlSerializer
        /// omits the singleMapping attribute when the value equals that default, and reading an
        /// element without the attribute never touches this field, so it stays true. If the two
        /// values differed, an object with SingleMapping true would be written without the
        /// attribute and read back with the other value.
        /// </summary>
        private bool singleMappingField = true;
        private ClassificationSchemeId classificationSchemeIdField = new ClassificationSchemeId();
        /// <summary>
        /// Unlike the other collections here, Items starts null. Code that adds entries must assign
        /// a list first; while it is null, no ClassificationSchemeGroup or ClassificationSchemeURI
        /// elements are written.
        /// </summary>
        private List<object> itemsField;
        
        /// <summary>
        /// Sets the same true as the field initializer, so a freshly constructed scheme agrees with
        /// the DefaultValue on SingleMapping.
        /// </summary>
        public ClassificationScheme() {
            this.singleMappingField = true;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassificationSchemeID")]
        public ClassificationSchemeId ClassificationSchemeId {
            get {
                return this.classificationSchemeIdField;
            }
            set {
                this.classificationSchemeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassificationSchemeGroup", typeof(ClassificationSchemeGroup))]
        [System.Xml.Serialization.XmlElementAttribute("ClassificationSchemeURI", typeof(string), DataType="anyURI")]
        public List<object> Items {
            get {
                // Each entry is written as its own element, chosen by its runtime type: a
                // ClassificationSchemeGroup becomes ClassificationSchemeGroup and a string becomes
                // ClassificationSchemeURI typed anyURI. An entry of any other type has no matching
                // element, and serialization fails on it. On reading, both element kinds land in
                // this one list, so consumers must test the type of each entry.
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("singleMapping")]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SingleMapping {
            get {
                // The attribute appears in the XML only when the value is false; true is left out
                // as the default.
                return this.singleMappingField;
            }
            set {
                this.singleMappingField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("ClassificationSchemeGroup", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class ClassificationSchemeGroup {
        /// <summary>
        /// Description is spelled as the CoreComponentTypes TextType because the alias at the top
        /// binds plain TextType to the UnspecializedDatatypes one.
        /// </summary>
        private Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType descriptionField = new Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType();
        /// <summary>
        /// ParentId has no initializer, so a group created in code writes no ParentID element until
        /// one is assigned. After reading, null means the document carried no ParentID.
        /// </summary>
        private ClassificationSchemeId parentIdField;
        /// <summary>
        /// Id is preinitialized, so every group writes an ID element even if it is empty.
        /// </summary>
        private ClassificationSchemeId idField = new ClassificationSchemeId();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ParentID")]
        public ClassificationSchemeId ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public ClassificationSchemeId Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("ClassificationSchemeID", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class ClassificationSchemeId : IdentifierType {
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("CreateTextSearchRequest", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class CreateTextSearchRequest : RequestType {

        /// <summary>
        /// SearchString uses the aliased UnspecializedDatatypes TextType, not the
        /// CoreComponentTypes TextType used by the Description members. It starts as an empty
        /// instance, so the SearchString element is always written.
        /// </summary>
        private TextType searchStringField = new TextType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SearchString")]
        public TextType SearchString {
            get {
                return this.searchStringField;
            }
            set {
                this.searchStringField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("CreateTextSearchResponse", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class CreateTextSearchResponse : TransactionResponseType {

        /// <summary>
        /// TotalCount is a plain int, so it is always written and reads 0 when never set. Nothing
        /// here checks its range.
        /// </summary>
        private int totalCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalCount", DataType="int")]
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("GetClassificationSchemeRequest", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class GetClassificationSchemeRequest : RequestType {
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("GetClassificationSchemeResponse", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class GetClassificationSchemeResponse : ResponseType {

        /// <summary>
        /// Each scheme is written as a sibling ClassificationScheme element with no wrapper
        /// element. The list starts empty, so an untouched response writes no schemes.
        /// </summary>
        private List<ClassificationScheme> classificationSchemeField = new List<ClassificationScheme>();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassificationScheme")]
        public List<ClassificationScheme> ClassificationScheme {
            get {
                return this.classificationSchemeField;
            }
            set {
                this.classificationSchemeField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InformationURLType", Namespace="urn:veloconnect:catalog-1.1")]
    public partial class InformationUrlType {
        /// <summary>
        /// Each Disposition entry becomes one Disposition element; the empty starting list writes
        /// none.
        /// </summary>
        private List<InformationDispositionType> dispositionField = new List<InformationDispositionType>();
        /// <summary>
        /// Uri starts null and is omitted while null. Once set, it is written as the URI element
        /// declared anyURI but is held here as a plain string.
        /// </summary>
        private string uriField;
        /// <summary>
        /// Empty CoreComponentTypes TextType, so a Description element is written for every URL
        /// entry.
        /// </summary>
        private Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType descriptionField = new Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("URI", DataType="anyURI")]
        public string Uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disposition")]
        public List<InformationDispositionType> Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Torlenex.UniversalBusinessLanguage.Common.CoreComponentTypes.TextType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("ItemInformation", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class ItemInformation {
        /// <summary>
        /// Both lists start empty and each entry becomes its own sibling element, InformationURL or
        /// ClassificationGroupMember.
        /// </summary>
        private List<InformationUrlType> informationUrlField = new List<InformationUrlType>();
        private List<ClassificationGroupMemberType> classificationGroupMemberField = new List<ClassificationGroupMemberType>();
        /// <summary>
        /// ScalePriceGroup is the only member of ItemInformation that starts null, so no
        /// ScalePriceGroup element is written until one is assigned. It reuses
        /// ClassificationGroupMemberType, so an assigned value also carries primaryGroup true by
        /// default.
        /// </summary>
        private ClassificationGroupMemberType scalePriceGroupField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScalePriceGroup")]
        public ClassificationGroupMemberType ScalePriceGroup {
            get {
                return this.scalePriceGroupField;
            }
            set {
                this.scalePriceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InformationURL")]
        public List<InformationUrlType> InformationUrl {
            get {
                return this.informationUrlField;
            }
            set {
                this.informationUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassificationGroupMember")]
        public List<ClassificationGroupMemberType> ClassificationGroupMember {
            get {
                return this.classificationGroupMemberField;
            }
            set {
                this.classificationGroupMemberField = value;
            }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("SearchResultRequest", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class SearchResultRequest : TransactionRequestType {
        /// <summary>
        /// StartIndex and Count are plain ints defaulting to 0 and are always written. No range
        /// check happens here, so a negative or oversized value goes out unchanged.
        /// </summary>
        private int startIndexField;
        private int countField;
        private ResultFormatType resultFormatField;
        /// <summary>
        /// The nullable DoNotClose is paired with DoNotCloseSpecified below through XmlSerializer's
        /// Specified naming rule.
        /// </summary>
        private Nullable<bool> doNotCloseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StartIndex", DataType="int")]
        public int StartIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Count", DataType="int")]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultFormat")]
        public ResultFormatType ResultFormat {
            get {
                return this.resultFormatField;
            }
            set {
                this.resultFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DoNotClose")]
        public Nullable<bool> DoNotClose {
            get {
                return this.doNotCloseField;
            }
            set {
                this.doNotCloseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoNotCloseSpecified {
            // XmlSerializer writes DoNotClose only while this flag is true, and sets the flag to
            // true when it reads a DoNotClose element. The flag starts false, so assigning
            // DoNotClose = true and leaving the flag untouched writes nothing; set both.
            get;
            set;
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:catalog-1.1")]
    [System.Xml.Serialization.XmlRootAttribute("SearchResultResponse", Namespace="urn:veloconnect:catalog-1.1", IsNullable=false)]
    public partial class SearchResultResponse : TransactionResponseType {
        /// <summary>
        /// The three counters are plain ints that default to 0 and are written on every response,
        /// whether the server filled them in or not.
        /// </summary>
        private int startIndexField;
        private int countField;
        private int totalCountField;
        private ResultFormatType resultFormatField;
        /// <summary>
        /// Items starts as an empty list typed by the shared base BaseItemField, so the list can
        /// hold the three element kinds declared on the property.
        /// </summary>
        private List<Torlenex.UniversalBusinessLanguage.BaseItemField> itemsField = new List<Torlenex.UniversalBusinessLanguage.BaseItemField>();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StartIndex", DataType="int")]
        public int StartIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Count", DataType="int")]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalCount", DataType="int")]
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ResultFormat")]
        public ResultFormatType ResultFormat {
            get {
                return this.resultFormatField;
            }
            set {
                this.resultFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(ItemType), Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        [System.Xml.Serialization.XmlElementAttribute("ItemDetail", typeof(Torlenex.Veloconnect.Model.Order1_1.ItemDetail), Namespace="urn:veloconnect:order-1.1")]
        [System.Xml.Serialization.XmlElementAttribute("SellersItemIdentification", typeof(Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.ItemIdentificationType), Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<Torlenex.UniversalBusinessLanguage.BaseItemField> Items {
            get {
                // The runtime type of each entry picks its element. ItemType becomes Item and
                // ItemIdentificationType becomes SellersItemIdentification, both in the UBL
                // CommonAggregateComponents namespace; the Order1_1 ItemDetail becomes ItemDetail
                // in the order-1.1 namespace. The choice depends only on the entry type, not on
                // ResultFormat, and an entry of any other BaseItemField subtype has no element to
                // map to.
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
