/*
 * Maps a workflow property with its name, a DotLiquid string, the EventObjectIdentity it belongs
 * to and a byte DatenTyp.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowProperty : EfBaseEntity, IWorkflowProperty
    {
        public WorkflowProperty()
        {
            // DatenTyp is set to 0, the byte default, until a caller assigns another value.
            this.DatenTyp = 0;
        }

        public int Id { get; set; }
        public string DotLiquid { get; set; }
        public string Name { get; set; }
        public int EventObjectIdentity { get; set; }
        public byte DatenTyp { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
