namespace Torlenex.Projects.ScUnkownProductResetter.Data
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.Projects.SupplyConnect.Data;

    /// <summary>
    /// Delivery reset entry.
    /// </summary>
    [Table("VcDeliveryReset", Schema = "Torlenex")]
    public class DeliveryResetModel : SupplyConnectBaseModel
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [Index("IX_ProductIdentifier", 0)]
        public int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the supplier product ID.
        /// </summary>
        /// <value>The supplier product ID.</value>
        public int SupplierProductId { get; set; }

        /// <summary>
        /// Gets or sets the last date/time the product was registered in the system.
        /// </summary>
        /// <value>The last date/time the product was registered in the system.</value>
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Gets or sets the supplier ID.
        /// </summary>
        /// <value>The supplier ID.</value>
        [Index("IX_ProductIdentifier", 1)]
        public int SupplierId { get; set; }

        /// <summary>
        /// Gets or sets the supply connect ID of the supplier.
        /// </summary>
        /// <value>The supply connect ID of the supplier.</value>
        [Index]
        public Guid ScSupplierId { get; set; }
    }
}
