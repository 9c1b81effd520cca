using System.Linq;

using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Supplier orders split by status. Each property is an IQueryable of the same entity type, so
	/// filters can be added.
	/// </summary>
	public interface ISupplierServiceV1 : ISupplierService
	{
		/// <summary>
		/// Gibt alle Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> SupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle offenen Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> OpenSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle freigegebenen Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> UnlockedSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle in Bearbeitung Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> InProgressSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle teilweise gelieferten Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> PartialDeliveredSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle gelieferten Lieferantenbestellungen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> DeliveredSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle Lieferanteanfragen zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> QuoteRequestsV1 { get; }

		/// <summary>
		/// Gibt alle offenen Lieferantenbestellungen im Dropshippingverfahren zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> DropshippingOpenSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle versendeten Lieferantenbestellungen im Dropshippingverfahren zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> DropshippingSendSupplierOrdersV1 { get; }

		/// <summary>
		/// Gibt alle gelieferten Lieferantenbestellungen im Dropshippingverfahren zurück.
		/// </summary>
		IQueryable<ILieferantenBestellung100000> DropshippingDeliveredSupplierOrdersV1 { get; }
    }
}
