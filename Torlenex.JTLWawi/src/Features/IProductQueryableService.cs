using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Every predicate parameter is an Expression, so it can be turned into the database query. A
	/// null predicate, where allowed as a default, means no filter.
	/// </summary>
	public interface IProductQueryableService : IProductService
	{
		/// <summary>
		/// Gibt die Lieferantenartikel zurück.
		/// </summary>
		IQueryable<ILieferArtikel> SupplierProducts { get; }

		/// <summary>
		/// Gibt die Lieferantenartikel für einen Lieferanten zurück.
		/// </summary>
		/// <param name="supplierId"></param>
		/// <returns></returns>
		IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId);

		/// <summary>
		/// Gibt die Lieferantenartikel einer Artikelnummer  für einen Lieferanten zurück.
		/// </summary>
		/// <param name="supplierId"></param>
		/// <param name="supplierArticleNumbers"></param>
		/// <returns></returns>
		IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers);

		/// <summary>
		/// Gibt die Lieferantenartikel abhängig von einem Prädikat zurück.
		/// </summary>
		/// <param name="predicate"></param>
		/// <returns></returns>
		IQueryable<ILieferArtikel> QuerySupplierProducts(Expression<Func<ILieferArtikel, bool>> predicate = null);

		/// <summary>
		/// Gibt die Lieferantenartikel für einen Lieferanten zurück.
		/// </summary>
		/// <param name="supplierId"></param>
		/// <param name="predicate"></param>
		/// <returns></returns>
		IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, Expression<Func<ILieferArtikel, bool>> predicate);

		/// <summary>
		/// Gibt die Lieferantenartikel einer Artikelnummer  für einen Lieferanten zurück.
		/// </summary>
		/// <param name="supplierId"></param>
		/// <param name="supplierArticleNumbers"></param>
		/// <param name="predicate"></param>
		/// <returns></returns>
		IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers, Expression<Func<ILieferArtikel, bool>> predicate);

		/// <summary>
		/// Gibt die Artikel zurück abhängig von einem Prädikat zurück.
		/// </summary>
		/// <param name="predicate"></param>
		/// <returns></returns>
		IQueryable<IArtikel> QueryProducts(Expression<Func<IArtikel, bool>> predicate = null);

		/// <summary>
		/// Special prices for each article, filtered by an optional predicate; null means all of
		/// them.
		/// </summary>
		IQueryable<IArtikelSonderpreis> QueryProductSpecialPrices(Expression<Func<IArtikelSonderpreis, bool>> predicate = null);

		/// <summary>
		/// Special price records, filtered by an optional predicate; null means all of them.
		/// </summary>
		IQueryable<ISonderpreis> QuerySpecialPrices(Expression<Func<ISonderpreis, bool>> predicate = null);
	}
}
