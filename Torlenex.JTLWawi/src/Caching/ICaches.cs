using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    /// <summary>
    /// Cache der genutzten Sprachen, über den Schlüssel (Iso) erreichbar.
    /// </summary>
    public interface ILanguageCache : ICacheService<string, ISpracheUsed>
    {
    }

    /// <summary>
    /// Cache der Warengruppen, über den Namen erreichbar.
    /// </summary>
    public interface ICommodityGroupCache : ICacheService<string, IWarengruppe>
    {
    }

    /// <summary>
    /// Cache der Hersteller, über den Namen erreichbar.
    /// </summary>
    public interface IManufactorCache : ICacheService<string, IHersteller>
    {
    }

    /// <summary>
    /// Cache der Verkaufseinheiten, über den Namen erreichbar.
    /// </summary>
    public interface ISalesUnitCache : ICacheService<string, IEinheit>
    {
    }

    /// <summary>
    /// Cache der Versandklassen, über den Namen erreichbar.
    /// </summary>
    public interface IShippingClassCache : ICacheService<string, IVersandklasse>
    {
    }

    /// <summary>
    /// Cache der Lieferstatus, über den Namen erreichbar.
    /// </summary>
    public interface IDeliveryStateCache : ICacheService<string, ILieferStatus>
    {
    }
}
