/*
 * Maps a workflow event with its number, object type, display name and integer Sortierung.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowEvent : EfBaseEntity, IWorkflowEvent
    {
        public WorkflowEvent()
        {
        }

        public int WorkflowEventId { get; set; }
        public int Event { get; set; }
        public NWorkflowObjektType ObjectType { get; set; }
        public string DisplayName { get; set; }
        public int Sortierung { get; set; }
        public byte[] Rowversion { get; set; }

        private string _sortierungText;

        /// <summary>
        /// The string Sortierung seen through IWorkflowEvent lives in its own unmapped field. It is
        /// never derived from, or written back to, the integer Sortierung column, so the two change
        /// independently.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        string IWorkflowEvent.Sortierung
        {
            get => this._sortierungText;
            set => this._sortierungText = value;
        }
    }
}
