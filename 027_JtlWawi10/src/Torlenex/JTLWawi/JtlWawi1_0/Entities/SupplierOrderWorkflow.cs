/*
 * Wraps the inherited integer EventNumber as a typed supplier-order event and fixes the object
 * type to LIEFERANTENBESTELLUNG; neither property is mapped, so EventNumber alone holds the stored
 * value.
 */
using Catel.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Workflow für ein Lieferantenbestellung.
    /// </summary>
    internal class SupplierOrderWorkflow : Workflow, ISupplierOrderWorkflow
    {
        /// <summary>
        /// <inheritdoc cref="ISupplierOrderWorkflow.Event"/>
        /// </summary>
        [NotMapped]
        public NWorkflowSupplierOrderEvent Event
        {
            get
            {
                // Values under 100 are cast directly; any value of 100 or more, for example 250,
                // collapses to AUF_EREIGNIS instead of an unnamed enum value.
                return EventNumber < 100
                    ? (NWorkflowSupplierOrderEvent)EventNumber
                    : NWorkflowSupplierOrderEvent.AUF_EREIGNIS;
            }

            set
            {
                EventNumber = (int)value;
            }
        }

        /// <inheritdoc/>
        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.LIEFERANTENBESTELLUNG;
    }
}
