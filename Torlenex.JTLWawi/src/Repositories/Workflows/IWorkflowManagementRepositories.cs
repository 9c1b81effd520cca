namespace Torlenex.JTLWawi.Repositories.Workflows
{
    /// <summary>
    /// Macht von der WaWi bereitgestellte Workflow in die JTL DB zugängig.
    /// Diese Schnittstelle sollte zB in einem ViewModel oder Service eingeschleust werden.
    /// Es wird Empfohlen das Einzellene Repository direkt zu lasden.
    /// </summary>
    public interface IWorkflowManagementRepositories : IWorkflowService
    {
        /// <summary>
        /// Base repository for the workflows themselves; the actions, conditions, properties and
        /// events below it belong to those workflows. Unlike the other members, this one carries no
        /// summary of its own, so its role follows only from its type and name.
        /// </summary>
        IWorkflowRepository BaseRepository { get; }
        /// <summary>
        /// Gibt die Instanz von <see cref="IWorkflowActionRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWorkflowActionRepository"/></value>
        IWorkflowActionRepository ActionRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IWorkflowConditionRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWorkflowConditionRepository"/></value>
        IWorkflowConditionRepository ConditionRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IWorkflowPropertyRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWorkflowPropertyRepository"/></value>
        IWorkflowPropertyRepository PropertyRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IWorkflowEventRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IWorkflowEventRepository"/></value>
        IWorkflowEventRepository EventRepository { get; }
    }
}
