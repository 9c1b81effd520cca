using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Reservations by order position; GetReservationFromPosAsync gives only the first, so use
	/// GetReservationsAsync to see them all.
	/// </summary>
	public interface IOrderServiceV1 : IOrderService
	{
		/// <summary>
		/// Gibt die Reservierung der Position zurück. Es wird hierbei immer die erste zurückgegeben. Auch wenn mehrere da sind.
		/// </summary>
		/// <param name="orderPositionId"></param>
		/// <returns></returns>
		Task<JTLWawi.Modell.ProductManagement.IReservation> GetReservationFromPosAsync(int orderPositionId);

		/// <summary>
		/// Gibt alle Reservierungen einer Bestellung zurück.
		/// </summary>
		/// <param name="orderId"></param>
		/// <returns></returns>
		Task<IEnumerable<JTLWawi.Modell.ProductManagement.IReservation>> GetReservationsAsync(int orderId);
	}
}
