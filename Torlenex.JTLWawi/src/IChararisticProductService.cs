using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi
{
	/// <inheritdoc />
	public interface IChararisticProductService : IBaseService
	{
		/// <summary>
		/// Adds the chararistic to product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="chararisticValueId">The chararistic value identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		Task AddChararisticToProduct(
			int productId, 
			int chararisticValueId,
			CancellationToken cancellationToken);

		/// <summary>
		/// Adds the chararistic to product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="chararisticValueName">Name of the chararistic value.</param>
		/// <param name="cancellationToken">clean up</param>
		/// <param name="languageId">language identifier for chararistic and chararistik value</param>
		Task AddChararisticToProduct(
			int productId, 
			string chararisticName,
			string chararisticValueName,
			CancellationToken cancellationToken,
			int? languageId = default);



		/// <summary>
		/// Removes the chararistic from product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="chararisticValueId">The chararistic value identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		Task RemoveChararisticFromProduct(
			int productId, 
			int chararisticValueId, 
			CancellationToken cancellationToken);

		/// <summary>
		/// Clears all chararistic from product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		Task ClearChararisticsFromProduct(
			int productId,
			CancellationToken cancellationToken);

		/// <summary>
		/// Clears the chararistics from product by given chararistic id
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="chararisticId">The chararistic identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		Task ClearChararisticsFromProduct(
			int productId,
			int chararisticId,
			CancellationToken cancellationToken);


		/// <summary>
		/// Gets the chararistic pairs.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		/// <param name="languageId">language identifier of chararistic and chararistik value</param>
		Task<IEnumerable<KeyValuePair<string, string>>> GetChararisticPairs(
			int productId,
			CancellationToken cancellationToken,
			int? languageId = default);

		/// <summary>
		/// Gets the chararistic values of the product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		/// <param name="cancellationToken">clean up task</param>
		Task<IEnumerable<IMerkmalWert>> GetChararistics(
			int productId,
			CancellationToken cancellationToken);
	}
}
