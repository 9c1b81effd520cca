/*
 * Abstract cache base with string keys and IVersandklasse values, implementing
 * IShippingClassCache; it only adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class ShippingClassCacheBase : BaseCacheService<string, IVersandklasse>, IShippingClassCache
    {
        protected ShippingClassCacheBase()
        {
        }
    }
}
