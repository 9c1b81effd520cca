using DelegateDecompiler;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class DeliverySlip: EfBaseEntity, ILieferschein100000
    {
        private System.Collections.Generic.ICollection<ShipmentPackage> _pakete;
        private System.Collections.Generic.ICollection<DeliverySlipPosition> _posten;
        private System.Collections.Generic.ICollection<IVersand> _wrapperPakete;
        private System.Collections.Generic.ICollection<ILieferscheinPos> _wrapperPosten;

        public int LieferscheinId { get; set; }

        public int BestellungId { get; set; }

        public int BenutzerId { get; set; }

        public string LieferscheinNr { get; set; }

        public string Hinweis { get; set; }

        public System.DateTime? MailVersand { get; set; }

        public System.DateTime? Erstellt { get; set; }

        public System.DateTime? Gedruckt { get; set; }

        public System.Boolean Fulfillment { get; set; }

        public System.Int32? LieferantenBestellungId { get; set; }

        public System.Int32? SessionId { get; set; }

        public System.Byte[] Rowversion { get; set; }


        public virtual LieferscheinEckdaten LieferscheinEckdaten { get; set; }

        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_FulfillerLieferscheinRef> FulfillmentNetwork_FulfillerLieferscheinRefs { get; set; }

        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_MerchantInboundShippingNotificationRef> FulfillmentNetwork_MerchantInboundShippingNotificationRefs { get; set; }

        public virtual System.Collections.Generic.ICollection<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; }

        public virtual System.Collections.Generic.ICollection<SCX_OrderShipping> SCX_OrderShippings { get; set; }

        public DeliverySlip()
        {
            FulfillmentNetwork_FulfillerLieferscheinRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_FulfillerLieferscheinRef>();
            FulfillmentNetwork_MerchantInboundShippingNotificationRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_MerchantInboundShippingNotificationRef>();
            FulfillmentNetwork_MerchantVersandRefs = new System.Collections.Generic.HashSet<FulfillmentNetwork_MerchantVersandRef>();
            SCX_OrderShippings = new System.Collections.Generic.HashSet<SCX_OrderShipping>();
        }

        public virtual User User { get; set; }

        [NotMapped,Computed]
        int ILieferschein.UserId { get => BenutzerId; set=>BenutzerId=value; }

        [NotMapped]
        IBenutzer ILieferschein.User { get => User; set=>User = (User)value; }


        [NotMapped]
        IBestellung ILieferschein.Bestellung => Bestellung;
        public virtual Order Bestellung { get; set; }

        [NotMapped]
        ILieferantenBestellung ILieferschein.LieferantenBestellung=>LieferantenBestellung;
        public virtual SupplierOrder LieferantenBestellung { get; set; }

        [NotMapped]
        IEnumerable<ILieferscheinPos> ILieferschein.Posten =>
           _wrapperPosten ?? (_wrapperPosten = new CastCollection<ILieferscheinPos,DeliverySlipPosition>(Posten));

        public virtual ICollection<DeliverySlipPosition> Posten => _posten ?? (_posten = new HashSet<DeliverySlipPosition>());

        [NotMapped]
        IEnumerable<IVersand> ILieferschein.Pakete =>
            _wrapperPakete ?? (_wrapperPakete = new CastCollection<IVersand,ShipmentPackage>(Pakete));

        public virtual ICollection<ShipmentPackage> Pakete => _pakete ?? (_pakete = new HashSet<ShipmentPackage>());

        [NotMapped]
        ISessionId ILieferschein100000.Session => this.Session;
        public virtual Session Session { get; set; }
    }
}
