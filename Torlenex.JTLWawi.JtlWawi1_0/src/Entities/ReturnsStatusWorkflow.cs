/*
 * Binds a workflow to a return status, with a type from NStatusWorkflowType and an integer Event.
 * Status and Workflow are NotMapped settable properties that EF does not load. Only the ids
 * RmStatusId and WorkflowId come from storage, and the objects stay null unless assigned.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Workflow;
    using JtlWawi1_0.Ef;
    public class ReturnsStatusWorkflow : EfBaseEntity, IReturnsStatusWorkflow
    {
        #region Primitive Properties
    
        public int RmStatusWorkflowId
        {
            get;
            set;
        }
    
        public int RmStatusId
        {
            get;
            set;
        }
    
        public int WorkflowId
        {
            get;
            set;
        }
    
        public NStatusWorkflowType Typ
        {
            get;
            set;
        }
    
        /// <summary>
        /// Event is a plain int with no enum type or range check in this class.
        /// </summary>
        public int Event
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IReturnsStatus Status { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public IWorkflow Workflow { get; set; }

        #endregion

    #region Initialize Collections

        public ReturnsStatusWorkflow()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    
    #endregion

    }
}
