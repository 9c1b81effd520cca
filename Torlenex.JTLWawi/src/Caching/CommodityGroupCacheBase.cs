/*
 * Abstract cache base with string keys and IWarengruppe values, implementing ICommodityGroupCache;
 * it only adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class CommodityGroupCacheBase : BaseCacheService<string, IWarengruppe>, ICommodityGroupCache
    {
        protected CommodityGroupCacheBase()
        {
        }
    }
}
