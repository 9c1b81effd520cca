/*
 * Maps an event group row with an Objekt number, a display name and an optional Sortierung, which
 * is nullable here.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowEventGroup : EfBaseEntity
    {
        public WorkflowEventGroup()
        {
        }

        public int WorkflowEventGroupId { get; set; }
        public int Objekt { get; set; }
        public string DisplayName { get; set; }
        public int? Sortierung { get; set; }
    }
}
