using System;
using System.Data.Common;
using System.Linq;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Represents a simple implementation for bulk prices changes
	/// </summary>
	public interface IBulkPriceSession : IDisposable
	{
		/// <summary>
		/// Adds the bulk price.
		/// </summary>
		/// <param name="shopName">Name of an shop, if null or empty article id 0 will be used.</param>
		/// <param name="customerGroup">Name of an customergroup</param>
		/// <param name="quantity">The quantity.</param>
		/// <param name="netPrice">The net price.</param>
		void AddBulkPrice(string shopName, string customerGroup, decimal quantity, decimal? netPrice);

		/// <summary>
		/// Adds the bulk price.
		/// </summary>
		/// <param name="netPrice">The net price.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="customerGroupId">The customergroup identifier.</param>
		/// <param name="customerId">The customer identifier.</param>
		/// <param name="quantity">The quantity.</param>
		void AddBulkPrice(decimal? netPrice, int? shopId = default, int? customerGroupId = default, int? customerId = default,
			decimal? quantity = default, decimal? stdNetPrice = default);

		/// <summary>
		/// Adds a new or existed bulk percent price to existed.
		/// </summary>
		/// <param name="shopName">Name of an shop, if null or empty article id 0 will be used.</param>
		/// <param name="customerGroup">Name of an customergroup</param>
		/// <param name="quantity">The quantity.</param>
		/// <param name="percent">The percent.</param>
		void AddBulkPercentPrice(string shopName, string customerGroup, decimal quantity, decimal? percent);


		/// <summary>
		/// Adds the bulk percent price.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="percent">The percent.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="customerGroupId">The customergroup identifier.</param>
		/// <param name="customerId">The customer identifier.</param>
		void AddBulkPercentPrice(decimal quantity, decimal percent, int? shopId = default, int? customerGroupId = default,
			int? customerId = default);

		/// <summary>
		/// Removes a pice definition from article
		/// </summary>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="customerGroupId">The customer group identifier.</param>
		/// <param name="customerId">The customer identifier.</param>
		void Remove(int? shopId = default, int? customerGroupId = default, int? customerId = default);
	}
}
