using System;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V100000;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// IProduktService
	/// </summary>
	[SuppliedVersion("1.0.0.0")]
	public interface ICategoryService : IBaseService
	{
		/// <summary>
		/// Provides a list of categories
		/// </summary>
		IQueryable<IKategorie100000> Categories { get; }

		/// <summary>
		/// Gets the category languages.
		/// </summary>
		/// <value>
		/// The category languages.
		/// </value>
		IQueryable<IKategorieSprache100000> CategoryLanguages { get; }

		/// <summary>
		/// Provides a list of category shops
		/// </summary>
		IQueryable<IKategorieShop100000> CategoryShops { get; }

		/// <summary>
		/// Provides a list of all categorie attributes
		/// </summary>
		IQueryable<ICategoryAttribute> CategoryAttributes { get; }

		/// <summary>
		/// Provides a list of all categorie attribute languages
		/// </summary>
		IQueryable<ICategoryAttributeLanguage> CategoryAttributeLanguages { get; }

		/// <summary>
		/// Gets categories which has not a specific attribute value
		/// </summary>
		/// <typeparam name="T">Type of value</typeparam>
		/// <param name="attributeName">Attribut name</param>
		/// <param name="value">The value.</param>
		/// <param name="attributeArt">The attribute art to search in.</param>
		/// <param name="categoryFilter">A filter expression to filter the result</param>
		/// <returns>Category list</returns>
		IEnumerable<IKategorie100000> GetCategoriesWithOutAttributeOrValue<T>(
			string attributeName, 
			T value = default, 
			NAttributeArt attributeArt = NAttributeArt.Any, 
			Expression<Func<IKategorie100000, bool>> categoryFilter = null)
			where T : IConvertible;

		/// <summary>
		/// Sets the value.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="value">The value.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		void SetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

		/// <summary>
		/// Tries the set the value.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="value">The value.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		bool TrySetAttributeValue<T>(int categoryId, string attributeName, T value, int langId = 0, int shopId = 0) where T : IConvertible;

		/// <summary>
		/// Gets the attribute value.
		/// </summary>
		/// <typeparam name="T">type of</typeparam>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="attributeArt">The attribute art.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="provider">The provider.</param>
		/// <returns>Null if not found</returns>
		T GetAttributeValue<T>(
			int categoryId, 
			string attributeName,
			NAttributeArt attributeArt = NAttributeArt.Any,
			int langId = 0, 
			int shopId = 0, 
			IFormatProvider provider = default) 
			where T : IConvertible;

		/// <summary>
		/// Tries the get attribute value.
		/// </summary>
		/// <typeparam name="T">type of attribut</typeparam>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="item">The item.</param>
		/// <param name="attributeArt">The attribute art.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="provider">The provider.</param>
		bool TryGetAttributeValue<T>(int categoryId, string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any,
			int langId = 0, int shopId = 0, IFormatProvider provider = default) where T : IConvertible;

		/// <summary>
		/// Removes the attribute value.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		void RemoveAttributeValue(
			int categoryId,
			string attributeName,
			int langId = 0,
			int shopId = 0);

		/// <summary>
		/// Gets the products in cagetory.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="recursive">if set to <c>true</c> [recursive].</param>
		/// <returns>Artikel list</returns>
		IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, bool recursive = false);


		/// <summary>
		/// Gets the categories.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <returns>Kategorie list</returns>
		IQueryable<IKategorie100000> GetCategories(int categoryId);

		/// <summary>
		/// Gets the products in cagetory.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <param name="recursive">if set to <c>true</c> [recursive].</param>
		/// <returns>Artikel list</returns>
		IQueryable<IArtikel100000> GetProductsInCagetory(int categoryId, int shopId, bool recursive = false);

		/// <summary>
		/// Gets the categories.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		/// <returns>Kategorie list</returns>
		IQueryable<IKategorie100000> GetCategories(int categoryId, int shopId);

		/// <summary>
		/// Gets the categories from product.
		/// </summary>
		/// <param name="productId">The product identifier.</param>
		IQueryable<IKategorie100000> GetCategoriesFromProduct(int productId);

		/// <summary>
		/// Adds the or update category attribute.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <param name="langId">The language identifier.</param>
		/// <param name="shopId">The shop identifier.</param>
		void AddOrUpdateCategoryAttribute(int categoryId, string name, string value, int langId = 0, int shopId = 0);

		/// <summary>
		/// Adds or update category text.
		/// </summary>
		/// <param name="categoryId">The category identifier.</param>
		/// <param name="values">The values.</param>
		void AddOrUpdateCategoryText(int categoryId, params TextValueUpdateIdentifier[] values);
	}
}
