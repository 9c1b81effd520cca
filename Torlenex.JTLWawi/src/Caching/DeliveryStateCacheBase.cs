/*
 * Abstract cache base with string keys and ILieferStatus values, implementing IDeliveryStateCache;
 * it only adds a protected constructor.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Caching;

namespace Torlenex.JTLWawi.Caching
{
    public abstract class DeliveryStateCacheBase : BaseCacheService<string, ILieferStatus>, IDeliveryStateCache
    {
        protected DeliveryStateCacheBase()
        {
        }
    }
}
