/*
 * Gives a package workflow its event enum by a plain cast of EventNumber both ways, with no cutoff
 * at 100, and fixes ObjectType to Package.
 */
using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    internal class PackageWorkflow : Workflow, IPackageWorkflow
    {
        [NotMapped]
        public NWorkflowPackageEvent Event
        {
            get { return (NWorkflowPackageEvent) EventNumber; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Package;
    }
}
