/*
 * Implements the asynchronous write operations and the query properties of the order service on
 * top of an Entity Framework context. The address and rearrangement writes check that the argument
 * is the concrete entity type, match it to an existing row by key through Helper.Update, and save
 * through ExceptionService's retry wrapper; the order and order-position writes run their
 * synchronous counterparts on the thread pool. The query properties hand out context sets, with
 * the three order-like views filtered by the DbType code and read without change tracking. The
 * attribute and validation methods query or change the context directly, without the disposal
 * check.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Catel;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0
{

    internal partial class OrderService : EfBaseOrderService<JtlWawiDbContext, OrderService>, IOrderService, IOrderServiceV1, IOrderServiceV2
	{
        private static readonly ILog logger = LogManager.GetLogger(typeof(OrderService));

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateDeliveryAddressAsync(Modell.ILieferadresse item)
        {
            base.CheckDisposed();

            Argument.IsNotNull(() => item);
            // The cast below needs the concrete entity type, so an interface implementation of any
            // other type is rejected here instead of failing at the cast.
            Argument.IsOfType(() => item, typeof(DeliveryAddress));

            var typedItem = (DeliveryAddress)item;
            // The existing delivery address is found by AdressId, so the incoming entity's key
            // decides which row is affected.
            Helper.Update(this.Context.DeliveryAddresses, x => x.AdressId == item.AdressId, typedItem);

            // The save runs inside the retry wrapper and takes no cancellation token, so it cannot
            // be cancelled by the caller.
            await ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync());

	        // The key is read only after the save has completed.
	        return typedItem.AdressId;
        }

		/// <inheritdoc />
		public override async Task<int> AddOrUpdateInvoiceAddressAsync(Modell.IRechnungsAdresse item)
		{
			base.CheckDisposed();

			Argument.IsNotNull(() => item);
			Argument.IsOfType(() => item, typeof(InvoiceAddress));

			var typedItem = (InvoiceAddress)item;
			// Same flow as the delivery address: invoice rows are matched by AdressId before the
			// retried save.
			Helper.Update(this.Context.InvoiceAddresses, x => x.AdressId == item.AdressId, typedItem);

			await ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync());

	        return typedItem.AdressId;
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateOrderAsync(IBestellung item, int? companyId = null)
        {
            base.CheckDisposed();

            // The synchronous method does the work on a thread-pool thread; the disposal check
            // happens before it is scheduled.
            return await Task.Run(() => this.AddOrUpdateOrder(item));
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateOrderPosAsync(IBestellPos item)
        {
            base.CheckDisposed();

            return await Task.Run(() => this.AddOrUpdateOrderPos(item));
        }

        /// <inheritdoc />
        public override async Task<int> AddOrUpdateRearrangementAsync(IRearrangement item)
        {
            base.CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Rearrangement));

            var typedItem = (Rearrangement)item;
            // Rearrangements are matched by Id rather than by an address key.
            Helper.Update(this.Context.Rearrangements, x => x.Id == item.Id, typedItem);

            await ExceptionService.ProcessWithRetryAsync(() => this.Context.SaveChangesAsync());

            return typedItem.Id;
        }

        /// <inheritdoc />
        public override IQueryable<IGutschriftPos100000> CreditNotePositions
        {
            get
            {
                base.CheckDisposed();
                // The disposal check runs only when the property is read; a query composed from it
                // is executed later, on enumeration, against the same context.
                return this.Context.CreditNotePositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IGutschrift100110> CreditNotes
        {
            get
            {
                base.CheckDisposed();
                return this.Context.CreditNotes;
            }
        }

        /// <inheritdoc />
        public override IQueryable<ILieferscheinPos10000> DeliverySlipPositions
        {
            get
            {
                base.CheckDisposed();
                return this.Context.DeliverySlipPositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<ILieferschein100000> DeliverySlips
        {
            get
            {
                base.CheckDisposed();
                return this.Context.DeliverySlips;
            }
        }


        /// <inheritdoc />
        public override IQueryable<IBestellung101000> Offers
        {
            get
            {
                base.CheckDisposed();

                // Offers are the order rows whose DbType is "A"; AsNoTracking means entities read
                // from here are not tracked, so edits to them are not saved by this context.
                return this.Context.Orders.AsNoTracking().Where(x => x.DbType == "A");
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBlockingReason101040> BlockingReasons
        {
            get
            {
                base.CheckDisposed();

                return this.Context.BlockingReasons;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IRechnung100000> Invoices
        {
            get
            {
                base.CheckDisposed();

                return this.Context.Invoices;
            }
        }


        /// <inheritdoc />
        public override IQueryable<IBestellAttribute> OrderAttributes
        {
            get
            {
                base.CheckDisposed();

                return this.Context.OrderAttributes;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellPos100070> OrderPositions
        {
            get
            {
                base.CheckDisposed();

                return this.Context.OrderPositions;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlungsArtSprache> PaymentMethodNames
        {
            get
            {
                base.CheckDisposed();

                return this.Context.PaymentMethodLanguages;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> Orders
        {
            get
            {
                base.CheckDisposed();

                // Orders proper are the rows with DbType "B", also untracked.
                return this.Context.Orders.AsNoTracking().Where(x => x.DbType == "B");
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlungsArt100000> PaymentMethodsQuery
        {
            get
            {
                base.CheckDisposed();

                return this.Context.PaymentMethods;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IZahlung100000> Payments
        {
            get
            {
                base.CheckDisposed();

                return this.Context.Payments;
            }
        }


        /// <inheritdoc />
        public override IQueryable<IRearrangement> Rearrangements
        {
            get
            {
                base.CheckDisposed();

                return this.Context.Rearrangements;
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> UnspecifiedOrders
        {
            get
            {
                base.CheckDisposed();

                // No DbType filter, so offers, orders and rearrangement orders all appear here
                // together.
                return this.Context.Orders.AsNoTracking();
            }
        }

        /// <inheritdoc />
        public override IQueryable<IBestellung101000> RearrangementOrders
        {
            get
            {
                base.CheckDisposed();

                // Rearrangement orders are the rows with DbType "U".
                return this.Context.Orders.AsNoTracking().Where(x => x.DbType == "U");
            }
        }

        /// <summary>
        /// Picks the value column that matches the free field type and pairs it with the given
        /// name, so the boxed value's type follows the field type.
        /// </summary>
        private KeyValuePair<string, object> GetAttributeValueLocal(string name, NFreeFieldType type, ProductAttributLanguage result)
        {
			switch (type)
			{
				case NFreeFieldType.Number:
					return new KeyValuePair<string, object>(name, result.WertInt);
				case NFreeFieldType.DecimalNumber:
					return new KeyValuePair<string, object>(name, result.WertDecimal);
				case NFreeFieldType.Text:
					return new KeyValuePair<string, object>(name, result.WertVarchar);
				case NFreeFieldType.DateTime:
					return new KeyValuePair<string, object>(name, result.WertDateTime);
				default:
					// Any field type without a case here throws, rather than returning an empty
					// value.
					throw new ArgumentOutOfRangeException();
			}
		}

        /// <inheritdoc />
        public override Task<bool> IsOrderInValidationAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // True when a row with this id has a non-zero RueckhalteGrundId. For example, id 42
            // with reason 3 gives true, reason 0 gives false, and an unknown id gives false. No
            // DbType filter is applied, so an offer with the id also counts.
            return this.Context.Orders.AsNoTracking()
                   .AnyAsync(x => (x.BestellungsId == orderId && x.RueckhalteGrundId != 0), cancellationToken);
        }

        /// <inheritdoc />
	    public override async Task<IReadOnlyDictionary<string, object>> GetOrderAttributesAsync(int orderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The rows are loaded first and the dictionary is then built in memory, keyed by Name
            // with the default, case-sensitive comparer. Two attributes with the same name on one
            // order make ToDictionary throw, and an order without attributes gives an empty
            // dictionary.
            return (await this.Context.OrderAttributes
                    .Where(t => t.BestellungsId == orderId)
                    .ToArrayAsync(cancellationToken)).ToDictionary(x => x.Name, x => (object)x.Wert);
        }

        /// <inheritdoc />
        public override async Task RemoveOrderAttributeAsync(int orderId, string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Names are compared in lower case, so every attribute on the order whose name differs
            // only in case is removed too.
            var existing = await this.Context.OrderAttributes
            .Where(t => t.BestellungsId == orderId)
            .Where(t => t.Name.ToLower() == name.ToLower())
            .ToArrayAsync(cancellationToken);

            // An empty result is allowed; nothing is removed, but the save below still runs.
            this.Context.OrderAttributes.RemoveRange(existing);
            // This save is awaited directly with the caller's cancellation token, not through the
            // retry wrapper used by the add-or-update methods.
            await Context.SaveChangesAsync(cancellationToken);
        }

	}
}
