/*
 * Flat entity for one returned line item: return, state, item and reason keys, name and SKU,
 * quantity, condition details and links back to the delivery note and sales order lines. StateId,
 * ConditionId, SalesOrderLineItemId and SalesOrderId are nullable; the other ids and Quantity are
 * not.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_ReturnLineItemView : EfBaseEntity
    {
        public int ReturnLineItemId { get; set; }   // ReturnLineItemId

        public int ReturnId { get; set; }   // ReturnId

        public int? StateId { get; set; }   // StateId

        public int ItemId { get; set; }   // ItemId

        public string Name { get; set; }   // Name

        public string Sku { get; set; }   // Sku

        public decimal Quantity { get; set; }   // Quantity

        public int ReturnReasonId { get; set; }   // ReturnReasonId

        public string ReturnReasonComment { get; set; }   // ReturnReasonComment

        public int? ConditionId { get; set; }   // ConditionId

        public string ConditionComment { get; set; }   // ConditionComment

        /// <summary>
        /// DeliverNoteLineItemId is non-nullable and always has a value, 0 if never assigned, while
        /// the two sales order links that follow can be null.
        /// </summary>
        public int DeliverNoteLineItemId { get; set; }   // DeliverNoteLineItemId

        public int? SalesOrderLineItemId { get; set; }   // SalesOrderLineItemId

        public int? SalesOrderId { get; set; }   // SalesOrderId

    }

}
