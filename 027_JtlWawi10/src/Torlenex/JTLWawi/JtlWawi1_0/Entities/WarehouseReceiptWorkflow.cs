/*
 * Wraps the inherited integer EventNumber as a typed warehouse-receipt event and fixes the object
 * type to LAGEREINGANG; neither property is mapped.
 */
using Catel.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Workflow für ein Wareneingang.
    /// </summary>
    internal class WarehouseReceiptWorkflow : Workflow, IWarehouseReceiptWorkflow
    {
        /// <summary>
        /// Wareneingang-Event vom Typ <see cref="NWorkflowWarehouseReceiptEvent"/>.
        /// </summary>
        [NotMapped]
        public NWorkflowWarehouseReceiptEvent Event
        {
            // There is no range check and no fallback: any stored number, for example 150, is cast
            // directly, even when no member has that value.
            get => (NWorkflowWarehouseReceiptEvent)EventNumber;

            // Every member written here reads back unchanged through the getter.
            set => EventNumber = (int)value;
        }

        /// <inheritdoc/>
        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.LAGEREINGANG;
    }
}
