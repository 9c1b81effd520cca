/*
 * Abstract cache base with string keys and IEinheit values, implementing ISalesUnitCache; it only
 * adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class SalesUnitCacheBase : BaseCacheService<string, IEinheit>, ISalesUnitCache
    {
        protected SalesUnitCacheBase()
        {
        }
    }
}
