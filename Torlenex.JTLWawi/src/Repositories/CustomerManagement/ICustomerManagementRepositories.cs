using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Repositories.CustomerManagement
{
    /// <summary>
    /// Repository der Entität <see cref="IAdresse10000"/>.
    /// </summary>
    public interface IAddressRepository : IEntityRepository<IAdresse10000, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IAnsprechpartner"/>.
    /// </summary>
    public interface IAnsprechpartnerKundenRepository : IEntityRepository<IAnsprechpartner, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ICustomerHistory"/>.
    /// </summary>
    public interface ICustomerHistoryRepository : IEntityRepository<ICustomerHistory, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ICustomerNotice"/>.
    /// </summary>
    public interface ICustomerNoticeRepository : IEntityRepository<ICustomerNotice, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ICustomerOwnField"/>.
    /// </summary>
    public interface ICustomerOwnFieldRepository : IEntityRepository<ICustomerOwnField, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKunde100000"/>.
    /// </summary>
    public interface IKundeRepository : IEntityRepository<IKunde100000, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenAttribute"/>.
    /// </summary>
    public interface IKundenAttributeRepository : IEntityRepository<IKundenAttribute, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenDrucktext"/>.
    /// </summary>
    public interface IKundenDrucktextRepository : IEntityRepository<IKundenDrucktext, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenDrucktextSprache"/>.
    /// </summary>
    public interface IKundenDrucktextSpracheRepository : IEntityRepository<IKundenDrucktextSprache, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenGruppe100000"/>.
    /// </summary>
    public interface IKundenGruppeRepository : IEntityRepository<IKundenGruppe100000, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenGruppenAttribute"/>.
    /// </summary>
    public interface IKundenGruppenAttributeRepository : IEntityRepository<IKundenGruppenAttribute, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenGruppenSprache"/>.
    /// </summary>
    public interface IKundenGruppenSpracheRepository : IEntityRepository<IKundenGruppenSprache, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKundenKategorie"/>.
    /// </summary>
    public interface IKundenKategorieRepository : IEntityRepository<IKundenKategorie, int>
    {
    }
}
