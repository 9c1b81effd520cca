// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// What a goods receipt (<see cref="TransactionType.SupplierOrderIncomming"/>) books: a quantity of
    /// a product with its lot and best-before date onto a place, at a purchase price, together with
    /// the warehouse and the sale prices of the take it stands for.
    /// </summary>
    internal sealed class IncomingSupplierOrderArgs
    {
        public int ArtikelId { get; set; }

        public decimal Menge { get; set; }

        public string ChargenNr { get; set; }

        public DateTime? MHD { get; set; }

        /// <summary>
        /// The place the quantity is booked onto.
        /// </summary>
        public StoragePlace BestandsfuehrungsPlatz { get; set; }

        public int WarenLagerId { get; set; }

        /// <summary>
        /// The purchase price (EK) per unit.
        /// </summary>
        public decimal VkPreisEinkauf { get; set; }

        public decimal VkPreisNetto { get; set; }

        public decimal VkPreisBrutto { get; set; }

        public decimal GPreis { get; set; }
    }
}
