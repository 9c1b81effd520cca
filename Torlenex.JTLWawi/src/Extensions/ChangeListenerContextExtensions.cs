using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Features.Model;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Extensions
{
	/// <summary>
	/// Extensions
	/// </summary>
	public static class ChangeListenerContextExtensions
	{
		#region Methods

		/// <summary>
		/// Gets a list of <see cref="IArticleStockInformation"/> for all articles in the database.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticleStockInformation> GetArticleStockInformation(this IChangeListenerContext @this, IShop shop)
		{
			// The null check on the extended instance runs eagerly, since this wrapper is not an
			// iterator.
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");

			// Passes only the shop id; customer group and customer are left out, so no group or
			// customer behaviour is applied.
			return @this.GetArticleStockInformation(shop.ShopId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticleStockInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticleStockInformation> GetArticleStockInformation(this IChangeListenerContext @this, IShop shop, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// The customer group is passed as null so only the customer's behaviour is applied in
			// addition to the shop's.
			return @this.GetArticleStockInformation(shop.ShopId, null, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticleStockInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/>, <see cref="IKundenGruppe"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticleStockInformation> GetArticleStockInformationEx(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			// Unlike the other overloads the name ends in Ex; it takes all three filters and
			// requires each one.
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// Shop, customer group and customer ids are all passed, so the results reflect the
			// combination of the three.
			return @this.GetArticleStockInformation(shop.ShopId, customerGroup.KundenGruppenId, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticleStockInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKundenGruppe"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticleStockInformation> GetArticleStockInformation(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");

			// The named argument skips any customer, so only the shop and customer group filter
			// the result.
			return @this.GetArticleStockInformation(shop.ShopId, customerGroupId: customerGroup.KundenGruppenId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(this IChangeListenerContext @this, IShop shop)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");

			// Only the shop id is passed, so prices carry no customer group or customer behaviour.
			return @this.GetArticlePriceInformation(shop.ShopId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(this IChangeListenerContext @this, IShop shop, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// The null group keeps the customer group unfiltered while the customer id is applied.
			return @this.GetArticlePriceInformation(shop.ShopId, null, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/>, <see cref="IKundenGruppe"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// All three ids are passed, so prices reflect shop, customer group and customer
			// together.
			return @this.GetArticlePriceInformation(shop.ShopId, customerGroup.KundenGruppenId, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKundenGruppe"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");

			// Customer is omitted through the named argument, so only the shop and customer group
			// apply.
			return @this.GetArticlePriceInformation(shop.ShopId, customerGroupId: customerGroup.KundenGruppenId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticleCatalogInformation(this IChangeListenerContext @this, IShop shop)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");

			// Catalogue data is returned as IArticlePriceInformation, the same type as the price
			// queries.
			return @this.GetArticleCatalogInformation(shop.ShopId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticleCatalogInformation(this IChangeListenerContext @this, IShop shop, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// The null customer group leaves only the shop and customer filters in effect.
			return @this.GetArticleCatalogInformation(shop.ShopId, null, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/>, <see cref="IKundenGruppe"/> and <see cref="IKunde"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticleCatalogInformation(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup, IKunde customer)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");
			if (customer == null)
				throw new ArgumentNullException("customer");

			// Shop, customer group and customer ids are passed together.
			return @this.GetArticleCatalogInformation(shop.ShopId, customerGroup.KundenGruppenId, customer.KundeId);
		}

		/// <summary>
		/// Gets a list of <see cref="IArticlePriceInformation"/> for all articles in the database with a applied behaviour of a specific <see cref="IShop"/> and <see cref="IKundenGruppe"/>.
		/// </summary>
		/// <param name="this">A extended <see cref="IChangeListenerContext"/>.</param>
		/// <param name="shop">The shop.</param>
		/// <param name="customerGroup">The customer group.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException"></exception>
		public static IEnumerable<IArticlePriceInformation> GetArticleCatalogInformation(this IChangeListenerContext @this, IShop shop, IKundenGruppe customerGroup)
		{
			if (@this == null)
				throw new ArgumentNullException("this");
			if (shop == null)
				throw new ArgumentNullException("shop");
			if (customerGroup == null)
				throw new ArgumentNullException("customerGroup");

			// The group id is passed by position here rather than by name as in the stock and
			// price overloads.
			return @this.GetArticleCatalogInformation(shop.ShopId, customerGroup.KundenGruppenId);
		}

		#endregion
	}
}
