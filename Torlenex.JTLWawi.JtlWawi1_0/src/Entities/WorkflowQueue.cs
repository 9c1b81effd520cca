/*
 * Maps a queued workflow run: the workflow, event identity and object key, the starting user, the
 * start date and an NWorkflowQueueState. The User navigation can be reached three ways: typed,
 * through IWorkflowQueue.User and through Benutzer. All three read and write that single property.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowQueue : EfBaseEntity, IWorkflowQueue
    {
        public WorkflowQueue()
        {
        }

        public int Id { get; set; }
        public int EventIdentity { get; set; }
        public int WorkflowId { get; set; }
        public int ObjectPk { get; set; }
        public int UserId { get; set; }
        public System.DateTime StartDate { get; set; }
        public NWorkflowQueueState State { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Workflow Workflow { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IWorkflow IWorkflowQueue.Workflow
        {
            get => this.Workflow;
            set => this.Workflow = value as Workflow;
        }

        public virtual User User { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IBenutzer IWorkflowQueue.User
        {
            get => this.User;
            set => this.User = value as User;
        }

        /// <summary>
        /// Public alias of the interface User member. An IBenutzer that is not an entities User
        /// stores null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IBenutzer Benutzer
        {
            get => this.User;
            set => this.User = value as User;
        }
    }
}
