using System;
using System.Linq;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100070;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Repositories.OrderManagement;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Adds queryable order data and add-or-update writes. Each write returns a Task&lt;int&gt;,
	/// and the queries stay IQueryable, so filters are applied before enumeration.
	/// </summary>
	public interface IOrderServiceV2 : IOrderServiceV1
	{
		/// <summary>
		/// Gibt die Aufträge zurück, die im Auftragsstatus.
		/// </summary>
		IQueryable<IBestellung101000> Orders { get; }

		/// <summary>
		/// Gibt die Aufträge zurück, die im Anfragezustatus.
		/// </summary>
		IQueryable<IBestellung101000> Offers { get; }

		/// <summary>
		/// Gibt die Aufträge zurück, die zudem im Nachbestellungsstatus sind.
		/// </summary>
		IQueryable<IBestellung101000> RearrangementOrders { get; }

		/// <summary>
		/// Gibt die Aufträge zurück, die im Status "Nicht zugeordnet" sind (weder per Auftrags-, Nachbestellungs- oder Anfragestatus).
		/// </summary>
		IQueryable<IBestellung101000> UnspecifiedOrders { get; }

		/// <summary>
		/// Gibt die Auftragspositionen aller Aufträge zurück.
		/// </summary>
		IQueryable<IBestellPos100070> OrderPositions { get; }

		/// <summary>
		/// Gibt die Gutschriften aller Aufträge zurück.
		/// </summary>
		IQueryable<IGutschrift100110> CreditNotes { get; }

		/// <summary>
		/// Gibt die Gutschriftpositionen zurück.
		/// </summary>
		IQueryable<IGutschriftPos100000> CreditNotePositions { get; }

		/// <summary>
		/// Gibt die Lieferscheine zurück.
		/// </summary>
		IQueryable<ILieferschein100000> DeliverySlips { get; }

		/// <summary>
		/// Gibt die Lieferscheinpositionen zurück.
		/// </summary>
		IQueryable<ILieferscheinPos10000> DeliverySlipPositions { get; }

		/// <summary>
		/// Gibt die Rechnungen zurück.
		/// </summary>
		IQueryable<IRechnung100000> Invoices { get; }

		/// <summary>
		/// Gibt die Nachbestellungen zurück.
		/// </summary>
		IQueryable<Modell.Warehouse.IRearrangement> Rearrangements { get; }

		/// <summary>
		/// Gibt die Attribute der Bestellungen zurück.
		/// </summary>
		IQueryable<IBestellAttribute> OrderAttributes { get; }

		/// <summary>
		/// Gibt die Eigenschaften der Bestellpositionen zurück.
		/// </summary>
		IQueryable<IBestellPosEigenschaft> OrderPositionVariations { get; }

		/// <summary>
		/// Gibt die Zahlungsarten zurück.
		/// </summary>
		IQueryable<IZahlungsArt100000> PaymentMethodsQuery { get; }

		/// <summary>
		/// Names of the payment methods, one row per language.
		/// </summary>
		IQueryable<IZahlungsArtSprache> PaymentMethodNames { get; }

		/// <summary>
		/// Gibt die Zahlungen zurück.
		/// </summary>
		IQueryable<IZahlung100000> Payments { get; }

		/// <summary>
		/// <para>Gibt die Artikelreservierungsgründe zurück.</para>
		///WICHTIG: Erst seit Wawi Version 1.10.40 unterstützt!
		/// </summary>
		IQueryable<IBlockingReason101040> BlockingReasons { get; }
		/// <summary>
		/// Gives access to the documents of an order.
		/// </summary>
		IOrderDocumentRepository OrderDocumentRepository { get; }

		/// <summary>
		/// <para>Fügt den neuen Artikelreservierungsgrund hinzu oder aktualisiert den bestehenden.</para>
		/// WICHTIG: Erst seit Wawi Version 1.10.40 unterstützt.
		/// </summary>
		/// <param name="blockingReason"></param>
		/// <returns></returns>
		Task<int> AddOrUpdatBlockingReasonsAsync(IBlockingReason101040 blockingReason);

		/// <summary>
		/// Fügt die neue Nachbestellung hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="rearrangement"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateRearrangementAsync(Modell.Warehouse.IRearrangement rearrangement);

		/// <summary>
		///     Fügt die neue Auftragsposition hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="position"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateOrderPosAsync(IBestellPos position);

		/// <summary>
		///     Fügt den neuen Auftrag hinzu oder aktualisiert den bestehenden.
		/// </summary>
		/// <param name="order">Der Auftrag</param>
		/// <param name="companyId">Die Firma (Pflichtangabe bei neuen Kunden)</param>
		/// <returns></returns>
		Task<int> AddOrUpdateOrderAsync(IBestellung order, int? companyId = null);

		/// <summary>
		///     Fügt die neue Lieferadresse hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="deliveryAddress"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateDeliveryAddressAsync(ILieferadresse deliveryAddress);

		/// <summary>
		///     Fügt die neue Adresse (Lieferadresse) hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="deliveryAddress"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateAddressAsync(IAdresse deliveryAddress);

		/// <summary>
		///     Fügt die neue Rechnungsadresse hinzu oder aktualisiert die bestehende.
		/// </summary>
		/// <param name="invoiceAddress"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateInvoiceAddressAsync(IRechnungsAdresse invoiceAddress);

		/// <summary>
		///     Fügt den neuen Kommentar hinzu oder aktualisiert den bestehenden.
		/// </summary>
		/// <param name="orderComment"></param>
		/// <returns></returns>
		Task<int> AddOrUpdateOrderCommentsAsync(IOrderComment orderComment);
	}
}
