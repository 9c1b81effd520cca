namespace Torlenex.JTLWawi.Repositories.ReturnsManagement
{
    /// <summary>
    /// Stellt Standartmäßig benötigte Repositories für die Retourenbezogenen Kategorien bereit.
    /// Diese Schnittstelle sollte zB in einem ViewModel oder Service eingeschleust werden.
    /// Es wird Empfohlen das Einzellene Repository direkt zu lasden.
    /// </summary>
    public interface IReturnManagementRepositories : IRetourenService
    {
        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsLabelRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsLabelRepository"/></value>
        IReturnsLabelRepository LabelRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsPickupAddressRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsPickupAddressRepository"/></value>
        IReturnsPickupAddressRepository PickupAddressRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsPositionRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsPositionRepository"/></value>
        IReturnsPositionRepository PositionRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsProductChangeRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsProductChangeRepository"/></value>
        IReturnsProductChangeRepository ProductChangeRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsReasonCategoryRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsReasonCategoryRepository"/></value>
        IReturnsReasonCategoryRepository ReasonCategoryRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsReasonLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsReasonLanguageRepository"/></value>
        IReturnsReasonLanguageRepository ReasonLanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsReasonRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsReasonRepository"/></value>
        IReturnsReasonRepository ReasonRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsReasonTradingGroupRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsReasonTradingGroupRepository"/></value>
        IReturnsReasonTradingGroupRepository ReasonTradingGroupRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsRepository"/></value>
        IReturnsRepository ReturnsRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsStatusAuthorizationRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsStatusAuthorizationRepository"/></value>
        IReturnsStatusAuthorizationRepository StatusAuthorizationRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsStatusHistoryRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsStatusHistoryRepository"/></value>
        IReturnsStatusHistoryRepository StatusHistoryRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsStatusLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsStatusLanguageRepository"/></value>
        IReturnsStatusLanguageRepository StatusLanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsStatusWorkflowRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsStatusWorkflowRepository"/></value>
        IReturnsStatusWorkflowRepository StatusWorkflowRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="IReturnsStatusRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="IReturnsStatusRepository"/></value>
        IReturnsStatusRepository StatusRepository { get; }
    }
}
