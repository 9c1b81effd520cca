using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {

	// Cognitive Complexity: 0
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class DeliverySlip : EfBaseEntity,
		ILieferschein100000, ILieferschein, ICreateableEntity {
	#region Properties
		public int LieferscheinId { get; set; } // == PK!
		public int BestellungId { get; set; }
		public int BenutzerId { get; set; }
		public string LieferscheinNr { get; set; }
		public string Hinweis { get; set; }
		public DateTime? MailVersand { get; set; }
		public DateTime? Erstellt { get; set; }
		public DateTime? Gedruckt { get; set; }
		public bool Fulfillment { get; set; }
		public int? LieferantenBestellungId { get; set; }
		public int? SessionId { get; set; }
		public byte[] Rowversion { get; set; }
	#endregion

	#region Non-review Properties
		[NotMapped]
        [Computed]
		int ILieferschein.UserId { get => BenutzerId; set => BenutzerId = value; }
		[NotMapped]
        IBenutzer ILieferschein.User { get => User; set => User = (User)value; }
		/// <summary>
		/// Lookup entity: User
		/// </summary>
		public virtual User User { get; set; }
		[NotMapped]
        IBestellung ILieferschein.Bestellung => Bestellung;
		/// <summary>
		/// Lookup entity: Order
		/// </summary>
		public virtual Order Bestellung { get; set; }
		[NotMapped]
        ILieferantenBestellung ILieferschein.LieferantenBestellung => LieferantenBestellung;
		/// <summary>
		/// Lookup entity: SupplierOrder
		/// </summary>
		public virtual SupplierOrder LieferantenBestellung { get; set; }
		[NotMapped]
		IEnumerable<ILieferscheinPos> ILieferschein.Posten => _wrapperPosten ?? (_wrapperPosten = new CastCollection<ILieferscheinPos, DeliverySlipPosition>(Posten));
	#endregion

	#region Navigation Properties
		/// <summary>
		/// LieferscheinId target of FK_tLieferschein_tBestellung_1
		/// </summary>
		public virtual LieferscheinEckdaten LieferscheinEckdaten { get; set; }
		public virtual ICollection<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; } // FulfillmentNetwork_FulfillerLieferscheinRef.FK__FulfillerLieferscheinRef_Lieferschein_LieferscheinId
		public virtual ICollection<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; } // FulfillmentNetwork_MerchantInboundShippingNotificationRef.FK__MerchantInboundShippingNotificationRef_Lieferschein_LieferscheinId
		public virtual ICollection<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; } // FulfillmentNetwork_MerchantVersandRef.FK__MerchantVersandRef_Lieferschein_LieferscheinId
		public virtual ICollection<SCX_OrderShipping> SCX_OrderShippings { get; set; } // SCX_OrderShipping.FK_Lieferschein_LieferscheinId
		/// <summary>
		/// Child DeliverySlipPosition where [tLieferschein].[LieferscheinID] point to this entity (FK_tLieferscheinPos_tLieferschein)
		/// </summary>
		public virtual ICollection<DeliverySlipPosition> Posten
		{
			get => _posten ?? (_posten = new HashSet<DeliverySlipPosition>());
		}
		private ICollection<DeliverySlipPosition> _posten; // tLieferscheinPos.FK_tLieferscheinPos_tLieferschein
		[NotMapped]
		IEnumerable<IVersand> ILieferschein.Pakete => _wrapperPakete ?? (_wrapperPakete = new CastCollection<IVersand, ShipmentPackage>(Pakete));
		/// <summary>
		/// Child ShipmentPackage where [tLieferschein].[LieferscheinID] point to this entity (FK_tVersand_tLieferschein)
		/// </summary>
		public virtual ICollection<ShipmentPackage> Pakete
		{
			get => _pakete ?? (_pakete = new HashSet<ShipmentPackage>());
		}
		private ICollection<ShipmentPackage> _pakete; // tVersand.FK_tVersand_tLieferschein
		/// <summary>
		/// Lookup entity: Session
		/// </summary>
		[NotMapped]
		ISessionId ILieferschein100000.Session => this.Session;
		/// <summary>
		/// Lookup entity: Session
		/// </summary>
		public virtual Session Session { get; set; }
	#endregion
		
	#region Construktor
		public DeliverySlip()
		{
			FulfillmentNetwork_FulfillerLieferscheinRefs = new HashSet<FulfillmentNetwork_FulfillerLieferscheinRef>();
			FulfillmentNetwork_MerchantInboundShippingNotificationRefs = new HashSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef>();
			FulfillmentNetwork_MerchantVersandRefs = new HashSet<FulfillmentNetwork_MerchantVersandRef>();
			SCX_OrderShippings = new HashSet<SCX_OrderShipping>();
		}
		#endregion
		private ICollection<IVersand> _wrapperPakete; // cached ShipmentPackage
		private ICollection<ILieferscheinPos> _wrapperPosten; // cached DeliverySlipPosition
	}
}
