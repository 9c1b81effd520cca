/*
 * Root object for a UBL despatch advice document, mapped by XmlSerializer to a DespatchAdvice
 * element. Each property becomes one child element whose XML name and namespace come from its
 * attribute, and each List property becomes repeated sibling elements. The header (identifiers,
 * copy flag, dates, status, note, line count) comes first, then order references and parties, then
 * delivery and shipment data, and finally the despatch lines.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.DespatchAdvice
{
	/// <summary>
	/// XmlRoot makes DespatchAdvice the document element when this type is serialized directly;
	/// XmlType names the type for schema and xsi:type use.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName = "DespatchAdviceType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-1.0")] 
	[XmlRoot("DespatchAdvice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-1.0", IsNullable = false)]
	public class DespatchAdviceType
	{
		/// <summary>
		/// Elements without an explicit Namespace, such as ID, GUID and DocumentStatusCode, take
		/// the DespatchAdvice-1.0 namespace from the declaring type.
		/// </summary>
		[XmlElement("ID")] 
		public IdentifierType Id { get; set; }	
		
		[XmlElement("CopyIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")] 
		public CopyIndicatorType CopyIndicator { get; set; }	
		
		[XmlElement("GUID")] 
		public IdentifierType Guid { get; set; }	
		
		[XmlElement("IssueDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")] 
		public IssueDateType IssueDate { get; set; }	
		
		[XmlElement("DocumentStatusCode")] 
		public DocumentStatusCodeType DocumentStatusCode { get; set; }	
		
		[XmlElement("DespatchAdviceTypeCode")] 
		public CodeType DespatchAdviceTypeCode { get; set; }	
		
		[XmlElement("Note", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")] 
		public NoteType Note { get; set; }	
		
		[XmlElement("LineItemCountNumeric")] 
		public LineItemCountNumericType LineItemCountNumeric { get; set; }	
		
		/// <summary>
		/// As with every List property here, a null list writes no element, and each item becomes
		/// its own OrderReference sibling with no wrapper element.
		/// </summary>
		[XmlElement("OrderReference", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public List<OrderReferenceType> OrderReference { get; set; }	
		
		[XmlElement("BuyerParty", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public BuyerPartyType BuyerParty { get; set; }	
		
		[XmlElement("SellerParty", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public SellerPartyType SellerParty { get; set; }	
		
		[XmlElement("FreightForwarderParty")] 
		public PartyType FreightForwarderParty { get; set; }	
		
		[XmlElement("Delivery", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public List<DeliveryType> Delivery { get; set; }	
		
		[XmlElement("DeliveryTerms", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public DeliveryTermsType DeliveryTerms { get; set; }	
		
		[XmlElement("DespatchedTransportHandlingUnit")] 
		public List<TransportHandlingUnitType> DespatchedTransportHandlingUnit { get; set; }	
		
		[XmlElement("ActualShipment")] 
		public ShipmentType ActualShipment { get; set; }	
		
		/// <summary>
		/// Despatch lines serialize as repeated DespatchLine elements in list order.
		/// </summary>
		[XmlElement("DespatchLine", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")] 
		public List<DespatchLineType> DespatchLine { get; set; }	


	}
}
