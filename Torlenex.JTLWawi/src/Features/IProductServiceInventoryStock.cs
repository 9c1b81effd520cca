using System.Collections.Generic;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Features.Model;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Stock per warehouse, or per warehouse and place, for one article id.
	/// </summary>
	public interface IProductServiceInventoryStock : IProductServiceV1
	{
		/// <summary>
		/// Gibt den Warenausbestand je Lager zurück.
		/// </summary>
		/// <param name="productId">Die Id des Artikels.</param>
		/// <returns></returns>
		Task<IEnumerable<IProductWarehouseInventory>> GetProductInventoryAsync(int productId);

		/// <summary>
		/// Gibt den Warenausbestand je Lager und Platz zurück.
		/// </summary>
		/// <param name="productId">Die Id des Artikels.</param>
		/// <returns></returns>
		Task<IEnumerable<IProductWarehousePlaceInventory>> GetProductInventoryWithPlaceAsync(int productId);
	}
}
