/*
 * Maps a UBL 1.0 OrderResponseSimple document to and from XML with XmlSerializer.
 * OrderResponseSimpleType is the root; each property becomes one child element, and the document's
 * own elements use the OrderResponseSimple-1.0 namespace. RejectionNoteType, in the second
 * namespace block, gives the rejection text its own XML type.
 */
namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponseSimple
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root of the response graph. Any property left null drops its element, and elements are
    /// written in the declaration order below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("OrderResponseSimpleType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderResponseSimple", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0", IsNullable=false)]
    public class OrderResponseSimpleType
    {
        
        /// <summary>
        /// ID and GUID are both IdentifierType and are written in the OrderResponseSimple-1.0
        /// namespace, because their attributes give no Namespace.
        /// </summary>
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
        
        /// <summary>
        /// This property holds an IdentifierType, not a System.Guid. Within the class, the simple
        /// name Guid refers to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GUID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Guid {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.IssueDateType IssueDate {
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
        
        /// <summary>
        /// Written as an AcceptedIndicator element in this document's own namespace, since no
        /// Namespace is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AcceptedIndicator")]
        public AcceptedIndicatorType AcceptedIndicator {
            get;
            set;
        }
        
        /// <summary>
        /// Written as a separate element from Note, which sits in the basic-components namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RejectionNote")]
        public RejectionNoteType RejectionNote {
            get;
            set;
        }
        
        /// <summary>
        /// A single reference rather than a list, as used by the cancellation and change documents,
        /// so at most one OrderReference element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderReferenceType OrderReference {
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
}
namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderResponseSimple
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Adds no members, so its content is whatever TextType defines. It differs from the base only
    /// by its RejectionNoteType name in the OrderResponseSimple-1.0 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("RejectionNoteType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RejectionNote", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderResponseSimple-1.0", IsNullable=false)]
    public class RejectionNoteType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType
    {
    }
}
