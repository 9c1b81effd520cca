/*
 * Maps a workflow log entry that records which workflow and action ran for which object, when, on
 * which workstation and for which user, together with its type and log text. The interface members
 * reach the same navigations as the typed ones, converting incoming interfaces with as casts.
 * BenutzerId is a second name for UserId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V104000.Workflows;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowLog : EfBaseEntity, IWorkflowLog104000
    {
        public WorkflowLog()
        {
            // Every new instance gets a fresh Guid, and the public setter lets a stored value
            // replace it.
            this.UniqueId = System.Guid.NewGuid();
        }

        public int Id { get; set; }
        public int ObjectPk { get; set; }
        public int WorkflowActionId { get; set; }
        public System.DateTime Datum { get; set; }
        public string Workstation { get; set; }
        public int UserId { get; set; }
        public NWorkflowLogType Typ { get; set; }
        public string Log { get; set; }
        public int WorkflowId { get; set; }
        public string ObjectId { get; set; }
        public System.Guid UniqueId { get; set; }

        public virtual WorkflowAction WorkflowAction { get; set; }
        public virtual Workflow Workflow { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IWorkflowAction IWorkflowLog.WorkflowAction
        {
            get => this.WorkflowAction;
            set => this.WorkflowAction = value as WorkflowAction;
        }

        /// <summary>
        /// BenutzerId stores nothing itself: getting and setting both go to UserId, so the two can
        /// never differ.
        /// </summary>
        [DelegateDecompiler.Computed]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int BenutzerId
        {
            get => this.UserId;
            set => this.UserId = value;
        }

        public virtual User User { get; set; }

        /// <summary>
        /// An IBenutzer that is not an entities User stores null in User.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IBenutzer IWorkflowLog.User
        {
            get => this.User;
            set => this.User = value as User;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IWorkflow IWorkflowLog.Workflow
        {
            get => this.Workflow;
            set => this.Workflow = value as Workflow;
        }

        /// <summary>
        /// Unmapped and unrelated to UniqueId. Nothing in this class sets it, so it starts at 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int Unique { get; set; }
    }
}
