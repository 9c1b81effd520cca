using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    using Torlenex.JTLWawi.JtlWawi1_0.Ef;


    // Shipping_Package
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Shipping_Package : EfBaseEntity
    {
        public int PackageId { get; set; } // kPackage (Primary key)
        public int? PackageServerId { get; set; } // kPackageServer
        public int VersandId { get; set; } // kVersand
        public string TrackingId { get; set; } // cTrackingID (length: 50)
        public byte ServiceProvider { get; set; } // nServiceProvider
        public string ShipperCountryIso { get; set; } // cShipperCountryIso (length: 2)
        public string ReceiverCountryIso { get; set; } // cReceiverCountryIso (length: 2)
        public string ReceiverZipCode { get; set; } // cReceiverZipCode (length: 20)
        public System.DateTime? NextUpdateDate { get; set; } // dNextUpdateDate
        public System.DateTime? RegisteredAt { get; set; } // dRegisteredAt
        public byte CurrentStateType { get; set; } // nCurrentStateType

        public Shipping_Package()
        {
            CurrentStateType = 0;
            Shipping_Messages = new HashSet<Shipping_Message>();
            Shipping_PackageDpdProperties = new HashSet<Shipping_PackageDpdProperty>();
            Shipping_States = new HashSet<Shipping_State>();
        }

        public virtual System.Collections.Generic.ICollection<Shipping_Message> Shipping_Messages { get; set; } // Shipping_Message.FK_tMessage_tPackage_kPackage
        public virtual System.Collections.Generic.ICollection<Shipping_PackageDpdProperty> Shipping_PackageDpdProperties { get; set; } // Shipping_PackageDPDProperties.tPackage_kPackage
        public virtual System.Collections.Generic.ICollection<Shipping_State> Shipping_States { get; set; } // Shipping_State.FK_tState_tPackage_kPackage

        public virtual ShipmentPackage ShipmentPackage { get; set; } // tPackage.ShipmentPackage_tPackage
    }
}
