/*
 * Wraps the inherited integer EventNumber as a typed article event and fixes the object type to
 * ARTIKEL; neither property is mapped, so EventNumber alone holds the stored value.
 */
using Catel.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Workflow für ein Artikel
    /// </summary>
    internal class ProductWorkflow : Workflow, IProductWorkflow
    {
        /// <summary>
        /// Artikel-Event vom Typ <see cref="NWorkflowProductEvent"/>.
        /// </summary>
        [NotMapped]
        public NWorkflowProductEvent Event
        {
            get
            {
                // Below 100, negatives included, the number is cast as is, so 7 gives the member
                // with value 7; from 100 up, for example 150, AUF_EREIGNIS is returned.
                return EventNumber < 100
                    ? (NWorkflowProductEvent)EventNumber
                    : NWorkflowProductEvent.AUF_EREIGNIS;
            }

            set
            {
                EventNumber = (int)value;
            }
        }

        /// <inheritdoc/>
        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.ARTIKEL;
    }
}
