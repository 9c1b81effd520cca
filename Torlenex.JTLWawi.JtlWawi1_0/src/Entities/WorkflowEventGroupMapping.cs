/*
 * Maps a link row pairing one WorkflowEventGroupId with one WorkflowEventId, as plain integer keys
 * with no navigation properties.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowEventGroupMapping : EfBaseEntity
    {
        public WorkflowEventGroupMapping()
        {
        }

        public int WorkflowEventGroupMappingId { get; set; }
        public int WorkflowEventGroupId { get; set; }
        public int WorkflowEventId { get; set; }
    }
}
