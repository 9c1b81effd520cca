using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: ShipmentPos
    /// </summary>
    public class ShipmentPos : EfBaseEntity, IShipmentPos
    {
        /// <summary>
        /// The primary key is the pair of package and delivery-slip position.
        /// </summary>
        public int ShipmentId { get; set; } // VersandID (Primary key)
        public int DeliverySlipPosId { get; set; } // LieferscheinPosID (Primary key)
        /// <summary>
        /// Explicit interface property that reads and sets the mapped Shipment; setting casts to
        /// ShipmentPackage.
        /// </summary>
        [NotMapped]
        IVersand IShipmentPos.Shipment { get => Shipment; set => Shipment = (ShipmentPackage)value; }
        /// <summary>
        /// Versand (!Kann nicht gelöscht auf 0 gesetzt werden!)
        /// Foreign keys: Versand_Pos_tVersand (VersandID)
        /// </summary>
        public virtual ShipmentPackage Shipment { get; set; }
        /// <summary>
        /// Setting through the interface casts to DeliverySlipPosition and throws for any other
        /// type.
        /// </summary>
        [NotMapped]
        ILieferscheinPos IShipmentPos.DeliverySlipPos { get => DeliverySlipPos; set => DeliverySlipPos = (DeliverySlipPosition)value; }
        /// <summary>
        /// DeliverySlipPos (!Kann nicht gelöscht auf 0 gesetzt werden!)
        /// Foreign keys: Versand_Pos_LS_Pos (LieferscheinPosID)
        /// </summary>
        public virtual DeliverySlipPosition DeliverySlipPos { get; set; }
        /// <summary>
        /// Decimal quantity, so partial units can be shipped.
        /// </summary>
        public decimal Quantity { get; set; } // Menge
        public byte[] Rowversion { get; set; } // rowversion
    }
}
