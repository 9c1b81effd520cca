// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;

    /// <summary>
    /// A transaction on a stock entry: the entry (kWarenLagerEingang) and the quantity it concerns.
    /// </summary>
    internal sealed class WarehouseIncommingTransaction
    {
        public int WarenLagerEingangId { get; set; }

        public decimal Wert { get; set; }
    }

    /// <summary>
    /// The transactions on stock entries that belong to one pick list, for one product on one place
    /// and, when a lot is given, for that lot only (an empty or null lot takes every lot).
    /// </summary>
    internal sealed class WarehouseIncommingAtCompositeConfig
    {
        private readonly JtlWawiDbContext _context;
        private readonly int _pickListId;
        private readonly int? _productId;
        private readonly int? _warehousePlaceId;
        private readonly string _lotNumber;

        public WarehouseIncommingAtCompositeConfig(JtlWawiDbContext context, int pickListId, int? productId, int? warehousePlaceId, string lotNumber)
        {
            _context = context;
            _pickListId = pickListId;
            _productId = productId;
            _warehousePlaceId = warehousePlaceId;
            _lotNumber = lotNumber;
        }

        /// <summary>
        /// The transactions of <paramref name="transactionType"/>. For pick list transactions these are
        /// the positions of the pick list reserved on a stock entry, each with its quantity.
        /// </summary>
        public IQueryable<WarehouseIncommingTransaction> Transactions(TransactionType transactionType)
        {
            switch (transactionType)
            {
                case TransactionType.Picklist:
                    return _context.PickListPositions
                        .Where(x => x.PicklisteId == _pickListId
                                    && x.ArtikelId == _productId
                                    && x.WarenlagerPlatzId == _warehousePlaceId
                                    && x.WarenLagerEingangId != null
                                    && (_lotNumber == "" || _lotNumber == null || x.WarenLagerEingang.ChargenNr == _lotNumber))
                        .Select(x => new WarehouseIncommingTransaction { WarenLagerEingangId = x.WarenLagerEingangId.Value, Wert = x.Anzahl });
                default:
                    throw new NotSupportedException(transactionType + " transactions are not read from a pick list.");
            }
        }
    }

    internal static class WarehouseIncommingAtCompositeExtensions
    {
        /// <summary>
        /// Each stock entry of <paramref name="incommings"/> together with each of its transactions of
        /// <paramref name="transactionType"/> that <paramref name="config"/> selects, joined in one query;
        /// an entry without such a transaction is left out.
        /// </summary>
        public static Task<List<TResult>> FetchWithAsync<TResult>(this IQueryable<WarehouseIncomming> incommings,
            WarehouseIncommingAtCompositeConfig config, CancellationToken cancellationToken,
            Expression<Func<WarehouseIncomming, WarehouseIncommingTransaction, TResult>> resultSelector,
            TransactionType transactionType)
        {
            return incommings.Join(config.Transactions(transactionType), x => x.WarenLagerEingangId,
                    x => x.WarenLagerEingangId, resultSelector)
                .ToListAsync(cancellationToken);
        }
    }
}
