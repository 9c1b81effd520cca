using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Gives a warehouse-outlet workflow its event enum by a plain cast of EventNumber both ways,
    /// with no cutoff at 100, and fixes ObjectType to WarehouseOutlet.
    /// </summary>
    internal class WarehouseOutletWorkflow : Workflow, IWarehouseOutletWorkflow
    {
        [NotMapped]
        public NWorkflowWarehouseOutletEvent Event
        {
            get { return (NWorkflowWarehouseOutletEvent) EventNumber; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.WarehouseOutlet;
    }
}
