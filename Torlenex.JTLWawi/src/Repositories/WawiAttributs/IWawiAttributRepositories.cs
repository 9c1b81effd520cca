using Torlenex.JTLWawi.Modell.AttributeUsage;

namespace Torlenex.JTLWawi.Repositories.WawiAttributs
{
    /// <summary>
    /// Repository der Entität <see cref="IAttributLanguage"/>.
    /// </summary>
    public interface IAttributLanguageRepository : IEntityRepository<IAttributLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IAttribut"/>.
    /// </summary>
    public interface IAttributRepository : IEntityRepository<IAttribut, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IFeldTyp"/>.
    /// </summary>
    public interface IFeldTypRepository : IEntityRepository<IFeldTyp, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWawiAttributLanguage"/>.
    /// </summary>
    public interface IWawiAttributLanguageRepository : IEntityRepository<IWawiAttributLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IWawiAttribut"/>.
    /// </summary>
    public interface IWawiAttributRepository : IEntityRepository<IWawiAttribut, int>
    {
    }
}
