using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ReturnManagement;

namespace Torlenex.JTLWawi.Repositories.ReturnsManagement
{
    /// <summary>
    /// Repository der Entität <see cref="IReturnsLabel"/>.
    /// </summary>
    public interface IReturnsLabelRepository : IEntityRepository<IReturnsLabel, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsPickupAddress"/>.
    /// </summary>
    public interface IReturnsPickupAddressRepository : IEntityRepository<IReturnsPickupAddress, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsPosition"/>.
    /// </summary>
    public interface IReturnsPositionRepository : IEntityRepository<IReturnsPosition, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsProductChange"/>.
    /// </summary>
    public interface IReturnsProductChangeRepository : IEntityRepository<IReturnsProductChange, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsReasonCategory"/>.
    /// </summary>
    public interface IReturnsReasonCategoryRepository : IEntityRepository<IReturnsReasonCategory, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsReasonLanguage"/>.
    /// </summary>
    public interface IReturnsReasonLanguageRepository : IEntityRepository<IReturnsReasonLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsReason"/>.
    /// </summary>
    public interface IReturnsReasonRepository : IEntityRepository<IReturnsReason, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsReasonTradingGroup"/>.
    /// </summary>
    public interface IReturnsReasonTradingGroupRepository : IEntityRepository<IReturnsReasonTradingGroup, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturns"/>.
    /// </summary>
    public interface IReturnsRepository : IEntityRepository<IReturns, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsStatusAuthorization"/>.
    /// </summary>
    public interface IReturnsStatusAuthorizationRepository : IEntityRepository<IReturnsStatusAuthorization, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsStatusHistory"/>.
    /// </summary>
    public interface IReturnsStatusHistoryRepository : IEntityRepository<IReturnsStatusHistory, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsStatusLanguage"/>.
    /// </summary>
    public interface IReturnsStatusLanguageRepository : IEntityRepository<IReturnsStatusLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsStatus"/>.
    /// </summary>
    public interface IReturnsStatusRepository : IEntityRepository<IReturnsStatus, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IReturnsStatusWorkflow"/>.
    /// </summary>
    public interface IReturnsStatusWorkflowRepository : IEntityRepository<IReturnsStatusWorkflow, int>
    {
    }
}
