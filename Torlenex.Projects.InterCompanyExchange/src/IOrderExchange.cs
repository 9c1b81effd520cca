/*
 * Declares the contract for writing to and reading one customer order in a tenant, together with
 * the delivery states it reports. Callers set header data such as the external number, attributes,
 * addresses, shipment, payment and discount. They add positions by article id, article number,
 * article object or as free positions. They read back the number, id, delivery state, delivered
 * positions, shipments, cancel flag and order positions. The contract is disposable, so each
 * exchanger should be disposed once work on its order is finished.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.InterCompanyExchange {
	/// <summary>
	/// Values are explicit and not in member order, since PartialDelivered is 99; code that stores
	/// or compares these as numbers must use the listed values, and a larger number does not mean
	/// further delivered.
	/// </summary>
	public enum DeliveryState { 
		NotDelivered = 0,
		PartialDelivered = 99,
		CompleteDelivered = 1,
		ClosedWithoutDelivery = 2,
		Canceled = 3
	}
}

namespace Torlenex.Projects.InterCompanyExchange.Services {
	public interface IOrderExchange: IDisposable {
		void SetExternalOrderNumber(string externalNumber);

		void SetOrderAttribute(string name, string value);

		void SetDeliveryAddress(
			string salutation,
			string title,
			string company,
			string companyExtension,
			string givenName,
			string surName,
			string street,
			string addressExtension,
			string zipCode,
			string city,
			string state,
			string country,
			string phoneNumber,
			string faxNumber,
			string mobileNumber,
			string mailAddress,
			bool safeDeliveryAddress = false);

		void SetDeliveryAddress(ILieferantenBestellungLieferAnschrift deliveryAddress);
		void SetInvoiceAddress(ILieferantenBestellungRechnungsAnschrift invoiceAddress);

		void SetDeliveryAddressAsInvoiceAddress();
		void SetInvoiceAddressFromCustomer();

		int AddFreePosition(string articleNumber, decimal quantity, string positionName, decimal salesPriceNet, Decimal? tax = null, decimal? discount = null, string comment = null);

		int AddArticlePosition(int articleId, decimal quantity, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, decimal? discount = null, string comment = null);

		/// <summary>
		/// Differs from the previous overload by taking discount as a required third argument;
		/// AddArticlePosition(5, 2m, 10m) binds here, while AddArticlePosition(5, 2m, "Name") binds
		/// to the one above.
		/// </summary>
		int AddArticlePosition(int articleId, decimal quantity, decimal discount, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, string comment = null);

		int AddArticlePosition(string articleNumber, decimal quantity, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, decimal? discount = null, string comment = null);

		int AddArticlePosition(string articleNumber, decimal quantity, decimal discount, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, string comment = null);

		int AddArticlePosition(IArtikel article, decimal quantity, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, decimal? discount = null, string comment = null);

		int AddArticlePosition(IArtikel article, decimal quantity, decimal discount, string positionName = null, decimal? salesPriceNet = null, Decimal? tax = null, string comment = null);

		int SetShipment(int shipmentId, decimal? priceTotal = null, Decimal? tax = null);
		int SetShipment(IShipmentType shipment, decimal? priceTotal = null, Decimal? tax = null);

		void SetPaymentMethod(int paymentId);
		void SetPaymentMethod(IZahlungsArt payment);

		void SetDiscount(decimal discount);

		string OrderNumber { get; }

		int OrderId { get; }

		DeliveryState DeliveryState { get;  }

		IEnumerable<ILieferscheinPos> DeliveredPos { get; }

		IEnumerable<IVersand> Shipments { get; }

		bool Canceled { get; }

		IEnumerable<IBestellPos> OrderPositions { get; }

		void SetTimeForPayment(int timeForPayment);
	
		void BlockInvoiceCreation(bool result);
	}
}
