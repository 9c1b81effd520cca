/*
 * Wraps the inherited integer EventNumber as a typed warehouse-outlet event and fixes the object
 * type to LAGERAUSGANG; neither property is mapped.
 */
using Catel.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Workflow für ein Warenausgang.
    /// </summary>
    internal class WarehouseOutletWorkflow : Workflow, IWarehouseOutletWorkflow
    {
        /// <summary>
        /// Lagerausgang-Event vom Typ <see cref="NWorkflowWarehouseOutletEvent"/>.
        /// </summary>
        [NotMapped]
        public NWorkflowWarehouseOutletEvent Event
        {
            // Unlike the article and supplier-order workflows there is no range check: any number,
            // for example 150, is cast as is, even when no member has that value.
            get => (NWorkflowWarehouseOutletEvent)EventNumber;

            set => EventNumber = (int)value;
        }

        /// <inheritdoc/>
        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.LAGERAUSGANG;
    }
}
