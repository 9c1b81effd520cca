/*
 * Defines per-article, per-shop records that carry stock or price data, and disposable, enumerable
 * working sets that hand these records out in pages.
 */
using System;
using System.Collections.Generic;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Features.Model
{
	public interface IArticleBaseInformation
	{
		int ArticleId { get; }
		string ArticleNumber { get; }
		string Gtin { get; }
		IArtikel Article { get; }

		int ShopId { get; }
		IShop Shop { get; }

		bool IsFinished { get; }

		/// <summary>
		/// IsFinished has no setter here, so SetFinished is the only way this interface offers to
		/// change it.
		/// </summary>
		void SetFinished();

		NArticleShopAction Action { get; }
	}

	public interface IArticleStockInformation : IArticleBaseInformation
	{
		IWarehouseStock StockInformation { get; }

		decimal Quantity { get; }

		DateTime? DeliveryTime { get; }
	}

	public interface IArticlePriceInformation : IArticleBaseInformation
	{
		decimal Price { get; }
		decimal? Discount { get; }
	}

	public interface IArticleWorkingSet<T> : IDisposable, IEnumerable<T>
	  where T : IArticleBaseInformation
	{
		IEnumerable<T> DataCollection { get; }

		/// <summary>
		/// The page size limits the returned subset, which comes back through the out parameter.
		/// Because that subset type is covariant in T, a set of stock records can also be used as a
		/// set of base records.
		/// </summary>
		bool FetchWorkingSet(int pageSize, out IArticleDataWorkingSet<T> result);
	}

	public interface IArticleDataWorkingSet<out T> : IDisposable, IEnumerable<T>
	  where T : IArticleBaseInformation
	{
		IEnumerable<T> DataCollection { get; }
	}
}
