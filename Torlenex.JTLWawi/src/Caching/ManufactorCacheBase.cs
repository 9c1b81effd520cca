/*
 * Abstract cache base with string keys and IHersteller values, implementing IManufactorCache; it
 * only adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class ManufactorCacheBase : BaseCacheService<string, IHersteller>, IManufactorCache
    {
        protected ManufactorCacheBase()
        {
        }
    }
}
