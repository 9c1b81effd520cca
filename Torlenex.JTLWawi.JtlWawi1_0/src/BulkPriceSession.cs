/*
 * Collects price-tier changes for one article and writes them to the price tables in a single
 * pass. Each add call resolves the shop and the customer group or customer, makes sure a price
 * header for that key is queued, drops any queued change with the same key and quantity so the
 * latest call wins, and queues a ChangePriceEntry; Remove queues ClearPriceEntry filters instead.
 * The tables are not touched until DisposeManaged runs. It opens a transaction unless the context
 * already has one, optionally wipes all of the article's prices, applies the explicit clears,
 * writes the queued headers, then creates, updates or deletes tiers in ascending quantity. Net
 * prices and percentages are derived from each other against the article's net sale price read in
 * the constructor, or against a standard price passed with the entry.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Collections.Generic;
using Catel.IoC;
using Common.Logging;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using PriceDetail = Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class BulkPriceSession : BaseBulkPriceSession
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(BulkPriceSession));

        /// <summary>
        /// Article every query and every new header is scoped to.
        /// </summary>
        private readonly int _articleId;
        /// <summary>
        /// When true, DisposeManaged deletes all of the article's headers and tiers before applying
        /// anything else.
        /// </summary>
        private readonly bool _clear;
        private readonly JtlWawiDbContext _context;
        /// <summary>
        /// Queued tier changes, keyed by entry type, id, shop and quantity; the add paths keep at
        /// most one entry per key.
        /// </summary>
        private readonly IList<ChangePriceEntry> _prices = new List<ChangePriceEntry>();
        /// <summary>
        /// Explicit deletions, applied in DisposeManaged after the optional full clear.
        /// </summary>
        private readonly IList<ClearPriceEntry> _clearPrices = new List<ClearPriceEntry>();

        /// <summary>
        /// The article's net sale price, read once; CalculateValue uses it when an entry carries no
        /// base price of its own.
        /// </summary>
        private readonly decimal _vkNetto;

        /// <summary>
        /// Headers to be added in DisposeManaged: new ones from InsertPrice and ones found in the
        /// database by PrepareAdd.
        /// </summary>
        private IList<Price> _pricesToReAdd = new List<Price>();

        public BulkPriceSession(JtlWawiDbContext context, int articleId, bool clear = true)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
            _articleId = articleId;
            _clear = clear;

            // Single throws when the article id matches no product or more than one, so a session
            // cannot be built for a missing article.
            _vkNetto = _context.Products.Where(t => t.ArtikelId == _articleId).Select(t => t.VKNetto).Single();
        }

        public override void AddBulkPrice(decimal? netPrice, int? shopId = null, int? customerGroupId = null, int? customerId = null, decimal? quantity = null, decimal? stdNetPrice = null)
        {
            // Here an id of 0 counts as not given, the same as null. Example: customerGroupId 0
            // with customerId 5 makes a customer price.
            var hasGrpId = customerGroupId != null && customerGroupId != 0;
            var hasCustId = customerId != null && customerId != 0;

            if (hasGrpId == hasCustId)
            {
                //kann weder hasCust= false und hasGrpId=false sein noch hasCust=true und hasGrpId=true
                throw new ArgumentException("Entweder KundengruppenId oder KundenId übergeben");
            }

            // Only the id that was actually given is passed on, so PrepareAdd inserts a header of
            // the matching type only.
            PrepareAdd(quantity ?? default, shopId ?? default, hasGrpId ? customerGroupId : null, hasCustId ? customerId : null);

            if (hasGrpId)
            {
                // Dropping a queued entry with the same group, shop and quantity means a repeated
                // call replaces the earlier value.
                ClearExistingCustomerGroup(quantity ?? default, customerGroupId.Value, shopId ?? default);

                _prices.Add(new ChangePriceEntry(PriceType.CustomerGroup, customerGroupId.Value, shopId ?? default,
                    ValueType.Price, quantity ?? default, (decimal?)netPrice, (decimal?)stdNetPrice));
            }

            if (hasCustId)
            {
                ClearExistingCustomer(quantity ?? default, customerId.Value, shopId ?? default);

                _prices.Add(new ChangePriceEntry(PriceType.Customer, customerId.Value, shopId ?? default,
                    ValueType.Price, quantity ?? default, (decimal?)netPrice, (decimal?)stdNetPrice));
            }
        }

        /// <summary>
        /// Only queues a filter; the rows are deleted when DisposeManaged runs.
        /// </summary>
        public override void Remove(int? shopId = null, int? customerGroupId = null, int? customerId = null)
        {
            // Unlike the add methods, 0 is not treated as missing here; only null counts as not
            // given.
            if (customerGroupId != null && customerId != null)
            {
                throw new ArgumentException("Entweder KundengruppenId oder KundenId oder nichts übergeben");
            }

            if (customerGroupId != null)
            {
                _clearPrices.Add(new ClearPriceEntry(PriceType.CustomerGroup, shopId, customerGroupId.Value));
            }
            else if (customerId != null)
            {
                _clearPrices.Add(new ClearPriceEntry(PriceType.Customer, shopId, customerId.Value));
            }
            else
            {
                // With neither id given, the entry carries no id, so DisposeManaged filters only
                // by article and, when given, shop, removing every header of the article in that
                // scope.
                _clearPrices.Add(new ClearPriceEntry(PriceType.CustomerGroup, shopId, null));
            }
        }

        /// <summary>
        /// Resolves shop and customer group by name and queues a percentage tier for that group.
        /// </summary>
        public override void AddBulkPercentPrice(string shopName, string customerGroup, decimal quantity, decimal? percent)
        {
            PrepareAdd(shopName, customerGroup, quantity, out int shopId, out int customerGroupId);
            ClearExistingCustomerGroup(quantity, customerGroupId, shopId);

            _prices.Add(new ChangePriceEntry(PriceType.CustomerGroup, customerGroupId, shopId, ValueType.Percent, quantity,
                (decimal?)percent));
        }

        public override void AddBulkPercentPrice(decimal quantity, decimal percent, int? shopId = null, int? customerGroupId = null, int? customerId = null)
        {
            // Here 0 counts as a given id, unlike in AddBulkPrice. Example: customerGroupId 0 with
            // customerId null queues a price for group 0.
            if ((customerGroupId != null) == (customerId != null))
            {
                //kann weder hasCust= false und hasGrpId=false sein noch hasCust=true und hasGrpId=true
                throw new ArgumentException("Entweder KundengruppenId oder KundenId übergeben");
            }

            PrepareAdd(quantity, shopId ?? default, customerGroupId, customerId);
            if (customerGroupId != null)
            {
                ClearExistingCustomerGroup(quantity, customerGroupId.Value, shopId ?? default);

                _prices.Add(new ChangePriceEntry(PriceType.CustomerGroup, customerGroupId.Value, shopId ?? default,
                    ValueType.Percent, quantity, percent, (decimal?)null));
            }
            if (customerId != null)
            {
                ClearExistingCustomer(quantity, customerId.Value, shopId ?? default);

                _prices.Add(new ChangePriceEntry(PriceType.Customer, customerId.Value, shopId ?? default,
                    ValueType.Percent, quantity, percent, (decimal?)null));
            }
        }

        /// <summary>
        /// Name-based variant of AddBulkPrice; an empty shop name gives shop 0 and an empty group
        /// name gives the standard group.
        /// </summary>
        public override void AddBulkPrice(string shopName, string customerGroup, decimal quantity, decimal? netPrice)
        {
            PrepareAdd(shopName, customerGroup, quantity, out int shopId, out int customerGroupId);
            ClearExistingCustomerGroup(quantity, customerGroupId, shopId);

            _prices.Add(new ChangePriceEntry(PriceType.CustomerGroup, customerGroupId, shopId, ValueType.Price, quantity,
                (decimal?)netPrice));
        }

        /// <summary>
        /// Removes queued group entries with the same group, shop and quantity. ToArray copies the
        /// matches first, because removing from _prices while enumerating it would throw.
        /// </summary>
        private void ClearExistingCustomerGroup(decimal quantity, int customerGroupId, int shopId)
        {
            foreach (var price in _prices
                .Where(t => t.EntryType == PriceType.CustomerGroup)
                .Where(t => t.CustomerGroupOrCustomerId == customerGroupId)
                .Where(t => t.ShopId == shopId)
                .Where(t => t.Quantity == quantity)
                .ToArray())
            {
                _prices.Remove(price);
            }
        }

        /// <summary>
        /// Same as ClearExistingCustomerGroup, but for customer entries.
        /// </summary>
        private void ClearExistingCustomer(decimal quantity, int customerId, int shopId)
        {
            foreach (var price in _prices
                .Where(t => t.EntryType == PriceType.Customer)
                .Where(t => t.CustomerGroupOrCustomerId == customerId)
                .Where(t => t.ShopId == shopId)
                .Where(t => t.Quantity == quantity)
                .ToArray())
            {
                _prices.Remove(price);
            }
        }

        /// <summary>
        /// Writes everything queued in one transaction. The order matters: the clears run first so
        /// the headers written afterwards, and the tiers attached to them, are not removed again.
        /// </summary>
        protected override void DisposeManaged()
        {
            DbTransaction transaction = null;
            try
            {
                // A transaction is opened only when the context is not already in one. Commit,
                // rollback and dispose below act only on a transaction opened here, so an outer transaction
                // stays in the caller's hands.
                if (!_context.IsInTransaction)
                {
                    transaction = _context.BeginTransaction();
                }

                if (_clear)
                {
                    ClearPrices();
                }

                // clearing explicits
                foreach (var clearPrice in _clearPrices)
                {

                    // The filter is built up step by step; each optional part narrows the set of
                    // headers only when its value is present.
                    var toDelete = _context.Prices
                        .Where(t => t.ArtikelId == _articleId);

                    if (clearPrice.ShopId != null)
                    {
                        toDelete = toDelete.Where(x => x.ShopId == clearPrice.ShopId.Value);
                    }

                    // The entry's type decides which id column the id is matched against.
                    if (clearPrice.PriceType == PriceType.Customer && clearPrice.CustomerGroupOrCustomerId != null)
                    {
                        toDelete = toDelete.Where(x => x.KundeId == clearPrice.CustomerGroupOrCustomerId.Value);
                    }

                    if (clearPrice.PriceType == PriceType.CustomerGroup && clearPrice.CustomerGroupOrCustomerId != null)
                    {
                        toDelete = toDelete.Where(x => x.KundenGruppeId == clearPrice.CustomerGroupOrCustomerId.Value);
                    }



                    // Collects the tiers belonging to the matched headers. They are removed
                    // together with their headers, and the single SaveChanges below applies both.
                    var toDeleteDetails = toDelete
                        .Join(
                            _context.PriceDetails,
                            t => t.PreisId,
                            pd => pd.PreisId,
                            (t, pd) => pd
                        );

                    _context.PriceDetails.RemoveRange(toDeleteDetails);
                    _context.Prices.RemoveRange(toDelete);
                    _context.SaveChanges();
                }

                // Deferred query over the queued entries, grouped by header key; it is first
                // enumerated in the loop below.
                var prices =
                    from t in _prices
                    orderby t.Quantity // NOTE: This ensures that the records are added of lowest to highest quantity.
                    group t by new {t.EntryType, t.CustomerGroupOrCustomerId, t.ShopId};

                // Headers are added and saved one at a time. A failure on any header aborts the
                // session.
                foreach (var entry in _pricesToReAdd)
                {
                    // This runs after the deletions, so headers that a clear removed are written
                    // again before tiers are attached to them.
                    _context.Prices.Add(entry);
                    _context.SaveChanges();
                }

                foreach (var price in prices)
                {
                    // Looks up the header for this key among the article's rows, matching the
                    // group column for group entries and the customer column for customer entries.
                    var existingPrice =
                        _context.Prices.Where(t => t.ArtikelId == _articleId).Where(t => t.ShopId == price.Key.ShopId)
                            .Where(t =>
                                (price.Key.EntryType == PriceType.CustomerGroup &&
                                 t.KundenGruppeId == price.Key.CustomerGroupOrCustomerId) ||
                                (price.Key.EntryType == PriceType.Customer &&
                                 t.KundeId == price.Key.CustomerGroupOrCustomerId))
                            .FirstOrDefault() ?? InsertPrice(price.Key.EntryType, price.Key.CustomerGroupOrCustomerId,
                            price.Key.ShopId);
                    // Ascending quantity inside each group, so smaller tiers are handled before
                    // larger ones.
                    foreach (var item in price.OrderBy(x => x.Quantity))
                    {
                        // Tiers are keyed by an integer quantity. Convert.ToInt32 rounds to the
                        // nearest whole number with ties to even and throws on overflow. Example:
                        // -2.5 becomes 2.5 after Math.Abs, then 2.
                        var qty = Convert.ToInt32(Math.Abs(item.Quantity));
                        var priceDetail = _context.PriceDetails.Where(t => t.PreisId == existingPrice.PreisId)
                            .Where(t => t.AnzahlAb == qty).SingleOrDefault();
                        // A null value deletes an existing tier at that quantity and never creates one.
                        // Otherwise the tier is created or overwritten.
                        if (item.PriceOrPercent == null)
                        {
                            if (priceDetail != null)
                            {
                                _context.PriceDetails.Remove(priceDetail);
                            }
                        }
                        else
                        {
                            // BasePrice is set only by the id-based AddBulkPrice when a standard
                            // price is passed; otherwise the article's net sale price is used.
                            var priceValue = CalculateValue(item, item.BasePrice);
                            if (priceDetail == null)
                            {
                                // A new tier is linked to its header through PreisId and keyed by
                                // the rounded quantity.
                                priceDetail = _context.PriceDetails.Create();
                                _context.PriceDetails.Add(priceDetail);
                                priceDetail.PreisId = existingPrice.PreisId;
                                priceDetail.AnzahlAb = qty;
                            }

                            // Both columns are always written, so a tier switching between net
                            // price and percent overwrites both values.
                            priceDetail.NettoPreis = priceValue.Item1;
                            priceDetail.Prozent = priceValue.Item2;
                        }
                    }
                }

                // All tier inserts, updates and deletions are saved together here.
                _context.SaveChanges();

                // Commits only a transaction opened in this method.
                transaction?.Commit();
            }
            catch (Exception e)
            {
                // Only a transaction opened here is rolled back, then the exception is logged and
                // rethrown unchanged.
                transaction?.Rollback();

                logger.ErrorFormat("Fehler bei der BulkPriceSession", e);
                throw;
            }
            finally
            {
                transaction?.Dispose();
            }
        }

        /// <summary>
        /// Deletes the tiers of all the article's headers first, then the headers themselves, and
        /// saves both.
        /// </summary>
        private void ClearPrices()
        {
            _context.PriceDetails.RemoveRange(
                from t in _context.Prices
                join pd in _context.PriceDetails on t.PreisId equals pd.PreisId
                where t.ArtikelId == _articleId
                select pd
            );

            var prices = _context.Prices.Where(t => t.ArtikelId == _articleId);
            _context.Prices.RemoveRange(prices);
            _context.SaveChanges();
        }

        /// <summary>
        /// Returns the pair of net price and percent stored on a tier; which of the two is derived
        /// depends on the entry's ValueType.
        /// </summary>
        private Tuple<decimal, decimal> CalculateValue(ChangePriceEntry entry, decimal? basePrice)
        {
            decimal nettoPrice, percent;
            // A base price passed with the entry takes precedence over the article's net sale
            // price.
            var vKNetto = basePrice ?? _vkNetto;
            if (entry.ValueType == ValueType.Price)
            {
                // A missing value becomes 0, but DisposeManaged handles null values before calling
                // this method.
                nettoPrice = entry.PriceOrPercent ?? default;

                // The configuration is resolved through Catel's dependency resolver. When none is
                // registered, or its flag is off, net-price tiers store a percent of 0.
                if (this.GetDependencyResolver().TryResolve<IDbProviderConfiguration>()?.FixCustomerGroupPricesByPercent == true)
                {
                    // The discount is stored relative to the base. Example: base 20, net 15 gives
                    // 100 - 75 = 25 percent. A base of 0 gives no ratio, so the percent is 0 as for
                    // fixed net prices.
                    percent = vKNetto == default ? default : 100m - (nettoPrice / vKNetto) * 100m;
                }
                else
                {
                    percent = default;
                }
            }
            else
            {
                // Percent entries derive the net price. Example: base 20 and 25 percent give 20 *
                // 0.75 = 15; a percent of 0 gives a net price of 0, not the full base.
                percent = entry.PriceOrPercent ?? default;

                nettoPrice = percent == default
                    ? default
                    : vKNetto * (1 - percent / 100m);
            }

            return new Tuple<decimal, decimal>(nettoPrice, percent);
        }

        /// <summary>
        /// Resolves shop and group by name, queues the group header for insertion or re-adding,
        /// drops queued entries with the same key and quantity, and returns both ids.
        /// </summary>
        private void PrepareAdd(string shopName, string customerGroupName, decimal quantity,
            out int shopId, out int customerGroupId)
        {
            var shop = GetShop(shopName);
            var customerGroup = GetCustomerGroup(customerGroupName);

            // An empty or unknown shop name gives shop 0.
            shopId = shop?.ShopId ?? default;
            // The out parameter is copied into a local so the query lambdas can capture it; C#
            // does not allow out parameters inside lambdas.
            var shopCode = shopId;

            // A group header is the row with this group id and a customer id of 0.
            var existing = _context.Prices.Where(t => t.ArtikelId == _articleId).Where(t => t.ShopId == shopCode)
                .Where(t => t.KundenGruppeId == customerGroup.KundenGruppenId).Where(t => t.KundeId == default).FirstOrDefault();
            if (existing == null)
            {
                InsertPrice(PriceType.CustomerGroup, customerGroup.KundenGruppenId, shopId);
            }
            else
            {
                _pricesToReAdd.Add(existing);
            }

            var redundantEntries = _prices
                .Where(t => t.EntryType == PriceType.CustomerGroup)
                .Where(t => t.CustomerGroupOrCustomerId == customerGroup.KundenGruppenId)
                .Where(t => t.ShopId == shopCode)
                .Where(t => t.Quantity == quantity).ToArray();

            if (redundantEntries.Any())
            {
                foreach (var redundantEntry in redundantEntries)
                {
                    _prices.Remove(redundantEntry);
                }
            }


            customerGroupId = customerGroup.KundenGruppenId;
        }

        /// <summary>
        /// Id-based counterpart of the name-based PrepareAdd. A header is inserted only for the id
        /// that is not null.
        /// </summary>
        private void PrepareAdd(decimal quantity, int shopId, int? customerGroupId, int? customerId)
        {
            var shopCode = shopId;

            // A missing id is read as 0, matching the column that stays 0 for the other type.
            var groupCode = customerGroupId ?? default;
            var customerCode = customerId ?? default;
            var existing = _context.Prices.Where(t => t.ArtikelId == _articleId).Where(t => t.ShopId == shopCode)
                .Where(t => t.KundenGruppeId == groupCode).Where(t => t.KundeId == customerCode).FirstOrDefault();
            if (existing == null)
            {
                if (customerGroupId != null)
                {
                    InsertPrice(PriceType.CustomerGroup, customerGroupId.Value, shopId);
                }

                if (customerId != null)
                {
                    InsertPrice(PriceType.Customer, customerId.Value, shopId);
                }
            }
            else
            {
                _pricesToReAdd.Add(existing);
            }

            // One query covers both types: it removes queued entries of either kind whose id, shop
            // and quantity match.
            var redundantEntries = _prices
                .Where(t => (
                    t.EntryType == PriceType.CustomerGroup && t.CustomerGroupOrCustomerId == customerGroupId
                    || t.EntryType == PriceType.Customer && t.CustomerGroupOrCustomerId == customerId)
                    && t.ShopId == shopCode
                    && t.Quantity == quantity).ToArray();

            if (redundantEntries.Any())
            {
                foreach (var redundantEntry in redundantEntries)
                {
                    _prices.Remove(redundantEntry);
                }
            }
        }

        /// <summary>
        /// Customer variant of the name-based PrepareAdd: a customer header is the row with this
        /// customer id and a group id of 0.
        /// </summary>
        private void PrepareAdd(string shopName, int customerId, decimal quantity, out int shopId)
        {
            var shop = GetShop(shopName);

            shopId = shop?.ShopId ?? default;
            var shopCode = shopId;

            var existing = _context.Prices.Where(t => t.ArtikelId == _articleId).Where(t => t.ShopId == shopCode)
                .Where(t => t.KundenGruppeId == default).Where(t => t.KundeId == customerId).FirstOrDefault();
            if (existing == null)
            {
                InsertPrice(PriceType.Customer, customerId, shopId);
            }
            else
            {
                _pricesToReAdd.Add(existing);
            }

            var redundantEntries = _prices
                .Where(t => t.EntryType == PriceType.Customer)
                .Where(t => t.CustomerGroupOrCustomerId == customerId)
                .Where(t => t.ShopId == shopCode)
                .Where(t => t.Quantity == quantity).ToArray();

            if (redundantEntries.Any())
            {
                foreach (var redundantEntry in redundantEntries)
                {
                    _prices.Remove(redundantEntry);
                }
            }
        }

        /// <summary>
        /// Builds an unsaved header in which only the column for the entry type gets the id and the
        /// other stays 0. The header is queued in _pricesToReAdd and written in DisposeManaged.
        /// </summary>
        private Price InsertPrice(PriceType entryType, int customerGroupId, int shopId)
        {
            var priceItem = new Price {
                KundenGruppeId = entryType == PriceType.CustomerGroup ? customerGroupId : default,
                ArtikelId = _articleId,
                ShopId = shopId,
                KundeId = entryType == PriceType.Customer ? customerGroupId : default
            };
            _pricesToReAdd.Add(priceItem);
            return priceItem;
        }

        private EfCustomerGroup GetCustomerGroup(string customerGroupName)
        {
            if (string.IsNullOrWhiteSpace(customerGroupName))
            {
                // the standard customer group
                return _context.EfCustomerGroups.Decompile().Where(t => t.Standard).SingleOrDefault();
            }

            return _context.EfCustomerGroups.Decompile()
                .Where(t => t.Name.Trim().ToLower() == customerGroupName.Trim().ToLower()).FirstOrDefault();
        }

        /// <summary>
        /// A blank name gives null, which callers turn into shop 0. Names are compared after
        /// lowercasing and trimming, and SingleOrDefault throws if several shops match.
        /// </summary>
        private EfShop GetShop(string shopName)
        {
            if (string.IsNullOrWhiteSpace(shopName))
            {
                return null;
            }

            return _context.EfShops.Where(t => t.Name.ToLower().Trim() == shopName.ToLower().Trim()).SingleOrDefault();
        }

        /// <summary>
        /// Customer-level percentage tier, with the shop resolved by name.
        /// </summary>
        public void AddBulkPercentPrice(string shopName, int customerId, decimal quantity, decimal? percent)
        {
            PrepareAdd(shopName, customerId, quantity, out int shopId);
            ClearExistingCustomer(quantity, customerId, shopId);

            _prices.Add(new ChangePriceEntry(PriceType.Customer, customerId, shopId, ValueType.Percent, quantity,
                (decimal?)percent));
        }

        /// <summary>
        /// Customer-level net-price tier, with the shop resolved by name.
        /// </summary>
        public void AddBulkPrice(string shopName, int customerId, decimal quantity, decimal? netPrice)
        {
            PrepareAdd(shopName, customerId, quantity, out int shopId);
            ClearExistingCustomer(quantity, customerId, shopId);

            _prices.Add(new ChangePriceEntry(PriceType.Customer, customerId, shopId, ValueType.Price, quantity,
                (decimal?)netPrice));
        }

        /// <summary>
        /// One queued tier change; a null PriceOrPercent deletes the tier at that quantity.
        /// </summary>
        private class ChangePriceEntry
        {
            public ChangePriceEntry(
                PriceType priceType,
                int customerGroupOrCustomerId,
                int shopId,
                ValueType valueType,
                decimal quantity,
                decimal? priceOrPercent = null,
                decimal? basePrice = null)
            {
                EntryType = priceType;
                CustomerGroupOrCustomerId = customerGroupOrCustomerId;
                ShopId = shopId;
                ValueType = valueType;
                Quantity = quantity;
                PriceOrPercent = priceOrPercent;
                BasePrice = basePrice;
            }

            public PriceType EntryType { get; }
            /// <summary>
            /// Holds a customer group id or a customer id, depending on EntryType.
            /// </summary>
            public int CustomerGroupOrCustomerId { get; }
            public int ShopId { get; }
            public ValueType ValueType { get; }
            public decimal Quantity { get; }
            public decimal? PriceOrPercent { get; }
            public decimal? BasePrice { get; }
        }

        /// <summary>
        /// Filter for an explicit deletion; a null ShopId means all shops, and a null id means no
        /// filter on group or customer.
        /// </summary>
        private class ClearPriceEntry
        {
            public PriceType PriceType { get; }

            public int? ShopId { get; }

            public int? CustomerGroupOrCustomerId { get; }

            public ClearPriceEntry(PriceType priceType, int? shopId, int? customerGroupOrCustomerId)
            {
                PriceType = priceType;
                ShopId = shopId;
                CustomerGroupOrCustomerId = customerGroupOrCustomerId;
            }
        }

        /// <summary>
        /// Chooses which header column an id is matched against: KundeId or KundenGruppeId.
        /// </summary>
        private enum PriceType
        {
            Customer,
            CustomerGroup,
        }

        /// <summary>
        /// Says whether PriceOrPercent is a net price or a percentage; the other value is derived
        /// in CalculateValue.
        /// </summary>
        private enum ValueType
        {
            Price,
            Percent,
        }
    }
}
