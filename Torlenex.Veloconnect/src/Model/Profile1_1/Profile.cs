/*
 * Maps the Veloconnect profile 1.1 GetProfile exchange to classes for XmlSerializer, with element
 * names and the profile-1.1 namespace set by attributes. The request adds nothing to what it
 * inherits from RequestType. The response carries SellerName and a profile that lists implemented
 * transactions or operations, each with its binding, plus key-value properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.Veloconnect.Model.Transaction1_0;

namespace Torlenex.Veloconnect.Model.Profile1_1
{
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:profile-1.1")]
    [XmlRoot("GetProfileRequest", Namespace = "urn:veloconnect:profile-1.1", IsNullable = false)]
    public class GetProfileRequest : RequestType
    {
    }

    /// <summary>
    /// The supplier's name and the profile listing its transactions, operations and properties.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:profile-1.1")]
    [XmlRoot("GetProfileResponse", Namespace = "urn:veloconnect:profile-1.1", IsNullable = false)]
    public class GetProfileResponse : ResponseType
    {
        [XmlElement("SellerName")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.TextType SellerName { get; set; }

        /// <summary>
        /// Starts as an empty profile, so a new response, or one read without this element, never
        /// holds null here.
        /// </summary>
        [XmlElement("VeloconnectProfile")]
        public VeloconnectProfileType VeloconnectProfile { get; set; } = new VeloconnectProfileType();
    }

    [Serializable()]
    [XmlType("VeloconnectProfileType", Namespace = "urn:veloconnect:profile-1.1")]
    public class VeloconnectProfileType
    {
        /// <summary>
        /// Null when the profile lists no Implements entry.
        /// </summary>
        [XmlElement("Implements")]
        public ImplementsType[] Implements { get; set; }

        /// <summary>
        /// Starts as an empty list, to which XmlSerializer adds one entry per Property element.
        /// </summary>
        [XmlElement("Property")]
        public List<PropertyType> Property { get; set; } = new List<PropertyType>();
    }

    /// <summary>
    /// One transaction or operation the server offers, the binding it is offered over and an
    /// optional own URI.
    /// </summary>
    [Serializable()]
    [XmlType("ImplementsType", Namespace = "urn:veloconnect:profile-1.1")]
    public class ImplementsType : IImplementsType
    {
        /// <summary>
        /// The element name picks the runtime type: Transaction gives a TransactionType and
        /// Operation gives an OperationType, and when writing, the value's type picks the element
        /// name.
        /// </summary>
        [XmlElement("Transaction", typeof(TransactionType))]
        [XmlElement("Operation", typeof(OperationType))]
        public object Item { get; set; }

        [XmlElement("Binding")]
        public BindingType Binding { get; set; }

        /// <summary>
        /// The schema types this as anyURI, but it is held as a plain string.
        /// </summary>
        [XmlElement("URI", DataType = "anyURI")]
        public string Uri { get; set; }
    }

    [Serializable()]
    [XmlType("PropertyType", Namespace = "urn:veloconnect:profile-1.1")]
    public class PropertyType
    {
        [XmlElement("Key")]
        public PropertyKeyType Key { get; set; }

        [XmlElement("Value")]
        public string Value { get; set; }
    }
}
