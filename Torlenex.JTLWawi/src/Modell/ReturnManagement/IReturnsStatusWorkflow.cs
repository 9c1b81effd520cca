namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.Workflow;

  /// <summary>
  /// Links a status to a workflow. Typ says whether the workflow runs when the status is reached or
  /// when it is left, for the return or for a position.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsStatusWorkflow : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmStatusWorkflowId { get; set; }

    /// <description>NOT NULL, Mit tretourestatus.kRetoureStatus</description>
    int RmStatusId { get; set; }
    
    /// <summary>
    /// Navigation for RmStatusId.
    /// </summary>
    IReturnsStatus Status { get; set; }

    /// <description>NOT NULL, Mit tWorkflow.kWorkflow</description>
    int WorkflowId { get; set; }

    /// <summary>
    /// Navigation for WorkflowId.
    /// </summary>
    IWorkflow Workflow { get; set; }

    /// <description>NOT NULL, Name des Typs verknüpfung: Status gesetzt / Status entfernt</description>
    NStatusWorkflowType Typ { get; set; }

    /// <description>NOT NULL, Ereigniss was ausgelöst wird</description>
    int Event { get; set; }
  }
}
