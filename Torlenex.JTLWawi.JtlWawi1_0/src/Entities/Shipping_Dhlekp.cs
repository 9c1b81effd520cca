namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_DHLEKP
    public class Shipping_Dhlekp: Ef.EfBaseEntity
    {
        /// <summary>
        /// Primary key of the row. ShipperAccountId links it to its owning ShipperAccount;
        /// ParentDhlekpId is optional and may stay null.
        /// </summary>
        public int DhlekpId { get; set; } // kDHLEKP (Primary key)
        public string Ekp { get; set; } // cEKP (length: 50)
        public string Anmerkung { get; set; } // cAnmerkung (length: 350)
        /// <summary>
        /// Foreign key to ShipperAccount. It must match an existing account's Id and is loaded
        /// through the ShipperAccount navigation.
        /// </summary>
        public int ShipperAccountId { get; set; } // FK_tExpressEKP_tVersandart_kVersandart
        public int? ParentDhlekpId { get; set; } // kDHLParent

        public virtual ShipperAccount ShipperAccount { get; set; } // FK_tExpressEKP_tVersandart_kVersandart
    }
}
