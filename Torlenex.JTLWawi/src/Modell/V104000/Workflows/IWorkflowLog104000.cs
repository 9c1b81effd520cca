/*
 * Adds a Guid UniqueId to the base IWorkflowLog for version 1.4.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V104000.Workflows
{
    using Modell.Workflow;
    using System;

    [SuppliedVersion("1.4.0.0")]
    public interface IWorkflowLog104000 : IWorkflowLog
    {
        Guid UniqueId { get; set; }
    }
}
