/*
 * Declares the order, invoice, credit-note, delivery-slip and packet operations that each
 * database-specific order service has to supply. Abstract members must be overridden. The virtual
 * ones throw NotImplementedException whenever a derived service leaves them alone, so they only
 * give a result on services that override them. Writes are add-or-update calls, synchronous or
 * asynchronous, that return int. Reads come either as IEnumerable results for one order, article
 * or company, or as IQueryable sources that callers can filter further before they run. The two
 * protected members take settings objects rather than loose flags.
 */
using Catel.Collections;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Repositories.OrderManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
using Torlenex.JTLWawi.Settings.Builder;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseOrderService<TContext, TService>
    {
        public abstract int AddOrUpdateBestellPos(IBestellPos position);

        /// <summary>
        /// Array overload of the single-position call: it takes an array of positions and returns
        /// an int array rather than a single int, so several positions go through one call.
        /// </summary>
        public abstract int[] AddOrUpdateBestellPos(IBestellPos[] positionen);

        public abstract int AddOrUpdateDeliveryAddress(ILieferadresse deliveryAddress);

        public abstract int AddOrUpdateGutschriftPos(IGutschriftPos position);

        public abstract int[] AddOrUpdateGutschriftPos(IGutschriftPos[] positionen);

        public abstract int AddOrUpdateInvoiceAddress(IRechnungsAdresse invoiceAddress);

        /// <summary>
        /// companyId and the cancellation token are optional; with default arguments the call
        /// passes null and CancellationToken.None, which never signals cancellation.
        /// </summary>
        public abstract Task<int> AddOrUpdateInvoiceAsync(IRechnung invoice, int? companyId = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// company is optional and defaults to null for both the offer and the order variant; both
        /// receive the data as IBestellung.
        /// </summary>
        public abstract int AddOrUpdateOffer(IBestellung order, IFirma company = null);

        public abstract int AddOrUpdateOrder(IBestellung order, IFirma company = null);

        public abstract int AddOrUpdateOrderComments(IOrderComment orderComment);

        public abstract int AddOrUpdateOrderPos(IBestellPos pos);

        public abstract int AddOrUpdatePacket(IVersand packet);

        /// <summary>
        /// Adds a packet for a delivery slip with an explicit shipment method; the overload below
        /// takes the same arguments without shipmentMethodId. In both, sendDate may be null.
        /// </summary>
        public abstract IVersand AddPacket(int deliverySlipId, int shipmentMethodId, string trackingId, DateTime? sendDate, string hinweis, decimal gewicht);

        public abstract IVersand AddPacket(int deliverySlipId, string trackingId, DateTime? sendDate, string hinweis, decimal gewicht);

        /// <summary>
        /// The throwing body is not async, so unless a derived service overrides it the call throws
        /// NotImplementedException at once, before any Task exists to await.
        /// </summary>
        public virtual Task<bool> CheckOrderCanDeliveryByPaymentAsync(int orderId, System.Threading.CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public abstract IEnumerable<ILieferadresse> DeliveryAddresses { get; }

        /// <summary>
        /// The params arrays let callers list any number of attribute field ids or names; a call
        /// that lists none passes an empty array. Both overloads throw NotImplementedException
        /// unless overridden.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, object>> GetAttributesFromOrderPosition(int orderPosId, params int[] attributeFieldId) => throw new NotImplementedException();

        public virtual IEnumerable<KeyValuePair<string, object>> GetAttributesFromOrderPosition(int orderPosId, params string[] attributeFieldName) => throw new NotImplementedException();

        public abstract IEnumerable<IBestellPos> GetBestellPos(int bestellNummer);

        public abstract IBestellung GetBestellung(int bestellId);

        public abstract IEnumerable<IBestellung> GetBestellungenByFirma(int firmenId);

        public abstract IEnumerable<IBestellung> GetBestellungenInQuartal(int firmenId, int year, int quartal);

        public abstract IEnumerable<IBestellung> GetBestellungenWithArtikel(IArtikel artikel);

        public abstract IOrderReleaseInformation GetCurrentOrderReleaseInformation(int orderId);

        public abstract IGutschrift GetGutschrift(int gutschriftId);

        public abstract IEnumerable<IGutschrift> GetGutschriftenByFirma(int firmenId);

        public abstract Task<IReadOnlyDictionary<string, object>> GetOrderAttributesAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns an IQueryable, so nothing runs until the result is enumerated. orderIds is
        /// params: several orders can be asked for at once, and a call with no ids passes an empty
        /// array.
        /// </summary>
        public abstract IQueryable<ILieferschein> GetOrderDeliverySlips(params int[] orderIds);

        public abstract Task<Modell.OrderManagement.IOrderInformation> GetOrderInformationAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Same deferred, multi-order shape as GetOrderDeliverySlips, here for invoices.
        /// </summary>
        public abstract IQueryable<IRechnung> GetOrderInvoices(params int[] orderIds);

        public abstract IEnumerable<IOrderReleaseInformation> GetOrderReleaseInformations(int orderId);

        /// <summary>
        /// These position queries take an NPosType filter plus a params list of article numbers;
        /// the Versand variants further down take only the article numbers.
        /// </summary>
        public abstract IEnumerable<IGutschriftPos> GetPosInGutschriftenWithOutArtNR(NPosType type, params string[] includedArtNos);

        public abstract IEnumerable<IBestellPos> GetPosWithOutArtNR(NPosType type, params string[] includedArtNos);

        /// <summary>
        /// The four attribute queries throw NotImplementedException unless overridden. In the
        /// supplier variants the producers array is not params, so it must always be passed
        /// explicitly ahead of the attribute list.
        /// </summary>
        public virtual IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributes(int orderId, params int[] attributeIds) => throw new NotImplementedException();

        public virtual IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributes(int orderId, params string[] attributeNames) => throw new NotImplementedException();

        public virtual IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributesAndSupplier(int orderId, int[] producers, params int[] attributeIds) => throw new NotImplementedException();

        public virtual IQueryable<Modell.V100000.IBestellPos100000> GetPositionsWithAttributesAndSupplier(int orderId, int[] producers, params string[] attributeNames) => throw new NotImplementedException();

        public abstract IRechnung GetRechnung(int rechnugnsId);

        public abstract IEnumerable<IRechnung> GetRechnungenByFirmen(int firmenId);

        public abstract IEnumerable<IGutschriftPos> GetVersandPosInGutschriftenWithOutArtNR(params string[] includedArtNos);

        public abstract IEnumerable<IBestellPos> GetVersandPosWithOutArtNR(params string[] includedArtNos);

        public abstract Task<bool> HasOrderDeliverySlipsAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        public abstract Task<bool> HasOrderInvoicesAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        public abstract Task<bool> HasOrderPickPosAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the XML as a string together with a short platform value; ImportAuftrag also gets
        /// a flag for whether an invoice is created.
        /// </summary>
        public abstract int ImportAuftrag(string xmlFile, short platform, bool createRechnung);

        public abstract int ImportGutschrift(string xmlFile, short platform);

        public abstract IEnumerable<IRechnungsAdresse> InvoiceAddresses { get; }

        public abstract Task<bool> IsOrderInValidationAsync(int orderId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Reading this property throws NotImplementedException unless a derived service overrides
        /// the getter.
        /// </summary>
        public virtual IQueryable<IOrderComment> OrderComments => throw new NotImplementedException();

        public abstract Task RemoveOrderAttributeAsync(int orderId, string name, System.Threading.CancellationToken cancellationToken = default);

        public virtual Task SetOrderAttributeAsync(int orderId, string name, object value, System.Threading.CancellationToken cancellationToken = default) => throw new NotImplementedException();

        /// <summary>
        /// All three flags default to false. SetWmsOrderRelease(orderId, userId) therefore asks for
        /// a release without part delivery, without pre-picking and without a WMS delivery lock.
        /// </summary>
        public abstract IOrderReleaseInformation SetWmsOrderRelease(int orderId, int userId, bool partDeliveryAllowed = false, bool prePickingEnabled = false, bool wmsDeliveryLocked = false);

        public abstract IEnumerable<IShipmentType> ShipmentMethods { get; }

        /// <summary>
        /// Unlike most async members in this class, the two reservation reads take no cancellation
        /// token.
        /// </summary>
        public abstract Task<JTLWawi.Modell.ProductManagement.IReservation> GetReservationFromPosAsync(int orderPositionId);

        public virtual Task<IEnumerable<JTLWawi.Modell.ProductManagement.IReservation>> GetReservationsAsync(int orderId) => throw new NotImplementedException();

        public abstract Task<int> AddOrUpdatBlockingReasonsAsync(IBlockingReason101040 blockingReason);

        public abstract Task<int> AddOrUpdateAddressAsync(IAdresse deliveryAddress);

        public abstract Task<int> AddOrUpdateDeliveryAddressAsync(ILieferadresse deliveryAddress);

        public abstract Task<int> AddOrUpdateInvoiceAddressAsync(IRechnungsAdresse invoiceAddress);

        public abstract Task<int> AddOrUpdateOrderAsync(IBestellung order, int? companyId = null);

        /// <summary>
        /// Virtual with a throwing body, like the other non-abstract members: it throws
        /// NotImplementedException synchronously unless overridden.
        /// </summary>
        public virtual Task<int> AddOrUpdateOrderCommentsAsync(IOrderComment orderComment) => throw new NotImplementedException();

        public abstract Task<int> AddOrUpdateOrderPosAsync(IBestellPos position);

        public abstract Task<int> AddOrUpdateRearrangementAsync(Modell.Warehouse.IRearrangement rearrangement);

        /// <summary>
        /// Each IQueryable source below is typed on an interface from the versioned model
        /// namespaces, so callers can filter on the members that interface declares.
        /// </summary>
        public abstract IQueryable<IBlockingReason101040> BlockingReasons { get; }

        public abstract IQueryable<IGutschriftPos100000> CreditNotePositions { get; }

        public abstract IQueryable<IGutschrift100110> CreditNotes { get; }

        public abstract IQueryable<ILieferscheinPos10000> DeliverySlipPositions { get; }

        public abstract IQueryable<ILieferschein100000> DeliverySlips { get; }

        public abstract IQueryable<IRechnung100000> Invoices { get; }

        /// <summary>
        /// Offers, Orders, RearrangementOrders and UnspecifiedOrders all yield IBestellung101000,
        /// so one query shape can be applied to each of them.
        /// </summary>
        public abstract IQueryable<IBestellung101000> Offers { get; }

        public abstract IQueryable<IBestellAttribute> OrderAttributes { get; }

        /// <summary>
        /// Accessing this property throws NotImplementedException unless the getter is overridden,
        /// so not even a query can be built on it otherwise.
        /// </summary>
        public virtual IQueryable<IBestellPosEigenschaft> OrderPositionVariations => throw new NotImplementedException();

        public abstract IQueryable<IBestellPos100070> OrderPositions { get; }

        public abstract IQueryable<IBestellung101000> Orders { get; }

        public abstract IQueryable<IZahlungsArtSprache> PaymentMethodNames { get; }

        public abstract IQueryable<IZahlungsArt100000> PaymentMethodsQuery { get; }

        public abstract IQueryable<IZahlung100000> Payments { get; }

        public abstract IQueryable<IBestellung101000> RearrangementOrders { get; }

        public abstract IQueryable<Modell.Warehouse.IRearrangement> Rearrangements { get; }

        public abstract IQueryable<IBestellung101000> UnspecifiedOrders { get; }

        /// <summary>Opens an order context with settings built by the public overload.</summary>
        protected abstract IOrderManagementContext CreateOrderManagementContext(IOrderManagerSettings settings);

        /// <summary>Writes the release of an order with settings built by the public overload.</summary>
        protected abstract Task<IOrderReleaseInformation> SetWmsOrderReleaseAsync(int orderId, int userId, IWarehouseOrderReleaseSettings settings, CancellationToken cancellationToken);
    }
}
