/*
 * Maps a UBL 1.0 OrderCancellation document to and from XML with XmlSerializer.
 * OrderCancellationType is the root and refers to the three wrapper classes declared beside it.
 * Each wrapper carries one value as the text of an element in the OrderCancellation-1.0 namespace.
 * A wrapper property left null drops its element; once set, the wrapped value is always written,
 * so false and true both appear explicitly.
 */
namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderCancellation
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The bool is written as "true" or "false". On reading, XmlConvert also accepts "1" and "0". A
    /// bool cannot be unset, so the only way to express "not stated" is a null
    /// AcceptedIndicatorType reference on the parent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("AcceptedIndicatorType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AcceptedIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0", IsNullable=false)]
    public class AcceptedIndicatorType
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds no members, so its XML content is whatever TextType defines. It differs from the base
    /// only in the XML type name and namespace given by its attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("CancellationNoteType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CancellationNote", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0", IsNullable=false)]
    public class CancellationNoteType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
    /// <summary>
    /// Unlike the date-only wrappers, no DataType is given, so the value is written as an
    /// xs:dateTime with the time included. The zone suffix follows DateTime.Kind: Utc adds Z, Local
    /// adds the machine's offset, and Unspecified adds none.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("IssueDateTimeType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IssueDateTime", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0", IsNullable=false)]
    public class IssueDateTimeType
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get;
            set;
        }
    }
    /// <summary>
    /// Root of the cancellation graph. Note and CancellationNote are separate elements: Note is in
    /// the basic-components namespace and CancellationNote in the OrderCancellation-1.0 namespace.
    /// Elements are written in the declaration order below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("OrderCancellationType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCancellation", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0", IsNullable=false)]
    public class OrderCancellationType
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CopyIndicatorType CopyIndicator {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GUID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Guid {
            get;
            set;
        }
        
        /// <summary>
        /// The document carries a date and time here through IssueDateTimeType, where the other
        /// documents carry a date-only IssueDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssueDateTime")]
        public IssueDateTimeType IssueDateTime {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentStatusCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode.DocumentStatusCodeType DocumentStatusCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NoteType Note {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CancellationNote")]
        public CancellationNoteType CancellationNote {
            get;
            set;
        }
        
        /// <summary>
        /// Holds the same kind of bool wrapper as AcceptedIndicator. Leaving it null omits the
        /// element rather than writing false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ResponseRequiredIndicator")]
        public ResponseRequiredIndicatorType ResponseRequiredIndicator {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AcceptedIndicator")]
        public AcceptedIndicatorType AcceptedIndicator {
            get;
            set;
        }
        
        /// <summary>
        /// The list starts null, so assign one before adding references. Each item is written as
        /// its own OrderReference element in the aggregate-component namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderReferenceType> OrderReference {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BuyerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.BuyerPartyType BuyerParty {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SellerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.SellerPartyType SellerParty {
            get;
            set;
        }
    }
    /// <summary>
    /// Same single-bool text pattern as AcceptedIndicatorType: "true" or "false" on output, with
    /// "1" and "0" also accepted on input.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ResponseRequiredIndicatorType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ResponseRequiredIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderCancellation-1.0", IsNullable=false)]
    public class ResponseRequiredIndicatorType
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get;
            set;
        }
    }
}
