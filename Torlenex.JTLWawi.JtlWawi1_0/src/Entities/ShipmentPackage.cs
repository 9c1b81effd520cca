using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100040;
using Torlenex.JTLWawi.Modell.V100090;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: ShipmentPackage
    /// </summary>
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class ShipmentPackage : EfBaseEntity, IVersand100000, IVersand100040, IVersand100090
    {
        public int VersandId { get; set; } // VersandID (Primary key)
        public int LieferscheinId { get; set; } // LieferscheinID
        /// <summary>
        /// Benutzer (0 = Keiner)
        /// </summary>
        public int BenutzerId { get; set; } // Benutzer_ID

        /// <summary>
        /// User
        /// Foreign keys: Versand_tBenutzer (Benutzer_ID)
        /// </summary>
        public virtual User User { get; set; }
        /// <summary>
        /// Logistiker (0 = Keiner)
        /// </summary>
        public int? LogistikerId { get; set; } // Logistiker_ID
        public string IdentCode { get; set; } // IdentCode (length: 50)
        public DateTime? Erstellt { get; set; } // Erstellt
        public string Hinweis { get; set; } // Hinweis (length: 50)
        public decimal Gewicht { get; set; } // Gewicht
        public int? ShipmentMethodId { get; set; } // VersandArt_ID
        public string Logistiker { get; set; } // Logistiker (length: 50)
        public string FullfillmentCenter { get; set; } // FulfillmentCenter (length: 20)
        public DateTime? Ankunftszeit { get; set; } // Ankunft_Zeit
        public int VerpackungszeitInSek { get; set; } // Verpackungszeit_in_Sek
        public DateTime? Versendet { get; set; } // Versendet
        public NShippingSendState Status { get; set; } // EinlagerungsStatus
        public string ShipmentId { get; set; } // Versand_ID (length: 255)
        /// <summary>
        /// Detected from column [Reference]
        /// </summary>
        public string Reference { get; set; } // Reference (length: 255)
        /// <summary>
        /// Von Farfetch abgerechnete Versendete Packages
        /// </summary>
        public string ShipmentOrderId { get; set; } // ShipmentOrderID (length: 20)

        /// <summary>
        /// Referenz zum AuftragPosition zwischen dem man abgepackt wurde
        /// </summary>
        public int? KartonAuftragPosId { get; set; } // KartonAuftragPos_Id
        public byte[] Rowversion { get; set; } // rowversion
        public string EnclosedReturnIdentCode { get; set; } // EnclosedReturnIndentCode (length: 50)
        public int ViaAmazonMws { get; set; } // ViaAmazonMws
        /// <summary>
        /// Retourenversandart für die Erstellten Retourenlabels
        /// </summary>
        public int? ReturnVersandartId { get; set; } // ReturnVersandart_Id

        /// <summary>
        /// FulfillmentNetwork_MerchantVersandRef
        /// Foreign keys: FulfillmentNetwork_MerchantVersandRef_tVersand (ShipmentId)
        /// </summary>
        public virtual ICollection<FulfillmentNetwork_MerchantVersandRef> FulfillmentNetwork_MerchantVersandRefs { get; set; } // FulfillmentNetwork_MerchantVersandRef.FulfillmentNetwork_MerchantVersandRef_tVersand

        /// <summary>
        /// Shipping_Package
        /// Foreign keys: Shipping_Package_Plattform_Versand (ShipmentmentId)
        /// </summary>
        public virtual ICollection<Shipping_Package> Shipping_Packages { get; set; } // Shipping_Package.FK_Shipping_Package_Plattform_Versand

        public ShipmentPackage()
        {
            Status = NShippingSendState.Undefined;
            ViaAmazonMws = 0;
            FulfillmentNetwork_MerchantVersandRefs = new HashSet<FulfillmentNetwork_MerchantVersandRef>();
            Shipping_Packages = new HashSet<Shipping_Package>();
        }
        [NotMapped]
        [Computed]
        int IVersand.UserId { get => BenutzerId; set => BenutzerId = value; }
        [NotMapped]
        IBenutzer IVersand.User { get => User; set => User = (User)value; }
        [NotMapped]
        ILieferschein IVersand.Lieferschein => Lieferschein;
        /// <summary>
        /// Lieferschein (!Kann nicht gelöscht auf 0 gesetzt werden!)
        /// </summary>
        public virtual DeliverySlip Lieferschein { get; set; }
        [NotMapped]
        IShipmentType IVersand.ShipmentMethod => ShipmentMethod;
        /// <summary>
        /// ShipmentMethod (0 = Keiner)
        /// </summary>
        public virtual ShipmentMethod ShipmentMethod { get; set; }

        [NotMapped]
        System.TimeSpan IVersand.Verpackungszeit
        { 
            get => new System.TimeSpan(0, 0, 0, VerpackungszeitInSek); 
            set => VerpackungszeitInSek = Convert.ToInt32(Math.Round(value.TotalSeconds, 0)); 
        }

        private ICollection<ShipmentPos> _positions;
        public virtual ICollection<ShipmentPos> Positions => _positions ?? (_positions = new HashSet<ShipmentPos>());

        private ICollection<IShipmentPos> _wrapperPositions;
        [NotMapped]
        IEnumerable<IShipmentPos> IVersand.Positions => _wrapperPositions ?? (_wrapperPositions = new CastCollection<IShipmentPos, ShipmentPos>(Positions));

        /// <summary>
        /// The WMS pack this package is made of, while it is not yet a stored shipment; not a column.
        /// </summary>
        [NotMapped]
        public int Id { get; set; }

        /// <summary>
        /// The name of the WMS pack this package is made of; not a column.
        /// </summary>
        [NotMapped]
        public string Name { get; set; }

        [NotMapped]
        public IShipmentLabel ShipmentLabel { get; set; }
        [NotMapped]
        public int? ShipmentLabelId { get; set; }
        [NotMapped]
        public IEnumerable<IShipmentLog> ShipmentLogs { get; } = new IShipmentLog[] { };

        [NotMapped]
        public IEnumerable<IShipmentTrackingInfo> ShipmentTrackingInformations { get; } = new IShipmentTrackingInfo[] { };
    }
}
