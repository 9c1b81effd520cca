using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.Repositories.Workflows
{
    /// <summary>
    /// Repository der Entität <see cref="IWorkflowAction"/>.
    /// </summary>
    public interface IWorkflowActionRepository : IEntityRepository<IWorkflowAction, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWorkflowCondition"/>.
    /// </summary>
    public interface IWorkflowConditionRepository : IEntityRepository<IWorkflowCondition, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWorkflowEvent"/>.
    /// </summary>
    public interface IWorkflowEventRepository : IEntityRepository<IWorkflowEvent, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWorkflowProperty"/>.
    /// </summary>
    public interface IWorkflowPropertyRepository : IEntityRepository<IWorkflowProperty, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWorkflow"/>.
    /// </summary>
    public interface IWorkflowRepository : IEntityRepository<IWorkflow, int>
    {
    }
}
