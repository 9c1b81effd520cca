using System;
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IWarehouseStock
    /// </summary>
    public interface IWarehouseStock : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von ArticleId
        /// </summary>
        int ArticleId { get; }

        /// <summary>
        /// Wert holen oder setzen von Stock
        /// </summary>
        [Display(Name = "IWarehouseStock_Stock_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal Stock { get; }

        /// <summary>
        /// Wert holen oder setzen von Available
        /// </summary>
        [Display(Name = "IWarehouseStock_Available_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal Available { get; }

        /// <summary>
        /// Wert holen oder setzen von InOrders
        /// </summary>
        [Display(Name = "IWarehouseStock_InOrders_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal InOrders { get; }

        /// <summary>
        /// Wert holen oder setzen von AvailableLocked
        /// </summary>
        [Display(Name = "IWarehouseStock_AvailableLocked_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal AvailableLocked { get; }

        /// <summary>
        /// Wert holen oder setzen von Incoming
        /// </summary>
        [Display(Name = "IWarehouseStock_Incoming_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal Incoming { get; }

        /// <summary>
        /// Wert holen oder setzen von OnShoppingList
        /// </summary>
        [Display(Name = "IWarehouseStock_OnShoppingList_Name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        decimal OnShoppingList { get; }

        /// <summary>
        /// Wert holen oder setzen von DeliverDate
        /// </summary>
        [Display(Name = "IWarehouseStock_DeliverDate_name", ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        DateTime? DeliverDate { get; }
    }
}
