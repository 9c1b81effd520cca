using Torlenex.JTLWawi.Features.Model;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Represents an special context which gives informations about article changes
	/// </summary>
	public interface IChangeListenerContext : IDisposable, ISupportFeatures<IChangeListenerContext>
	{
		/// <summary>
		/// Gets all article stock changes.
		/// </summary>
		/// <returns>An article stock information list</returns>
		IEnumerable<IArticleStockInformation> GetArticleStockInformation(int shopId, int? customerGroupId = default, int? customerId = default);


		/// <summary>
		/// Gets all article price changes.
		/// </summary>
		/// <returns>An article price information list</returns>
		IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(int shopId, int? customerGroupId = default, int? customerId = default);

		/// <summary>
		/// Gets all article catalog changes.
		/// </summary>
		/// <returns>An article catalog information list</returns>
		IEnumerable<IArticleCatalogInformation> GetArticleCatalogInformation(int shopId, int? customerGroupId = default, int? customerId = default);


		/// <summary>
		/// Begins the updating.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="result">The result.</param>
		/// <param name="storeExecutionFinished">automatically set the result as executed</param>
		bool BeginWorkingSet<T>(T[] array, out IArticleWorkingSet<T> result, bool storeExecutionFinished = true) where T : IArticleBaseInformation;
	}
}
