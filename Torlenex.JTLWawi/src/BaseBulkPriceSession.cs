/*
 * Declares the disposable contract for bulk price sessions: subclasses add scale prices as net
 * prices or percentages, keyed by shop and customer group names or by optional shop, group and
 * customer ids, and remove entries matching optional ids.
 */
using Catel;

namespace Torlenex.JTLWawi
{
    public abstract class BaseBulkPriceSession : Disposable, IBulkPriceSession
    {
        public abstract void AddBulkPercentPrice(string shopName, string customerGroup, decimal quantity, decimal? percent);

        public abstract void AddBulkPercentPrice(decimal quantity, decimal percent, int? shopId = null, int? customerGroupId = null, int? customerId = null);

        public abstract void AddBulkPrice(string shopName, string customerGroup, decimal quantity, decimal? netPrice);

        public abstract void AddBulkPrice(decimal? netPrice, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null, decimal? stdNetPrice = null);

        public abstract void Remove(int? shopId = null, int? customerGroupId = null, int? customerId = null);
    }
}
