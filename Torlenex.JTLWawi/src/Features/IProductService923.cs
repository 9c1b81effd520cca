using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Single lookups by id, UPC or ASIN, each returning one IArtikel.
	/// </summary>
	public interface IProductService923 : IProductService
	{
		/// <summary>
		/// Gibt einen Artikel zurück.
		/// </summary>
		/// <param name="productId"></param>
		/// <returns></returns>
		IArtikel FindProductById(int productId);

		/// <summary>
		/// Gibt einen Artikel zurück.
		/// </summary>
		/// <param name="upc"></param>
		/// <returns></returns>
		IArtikel FindProductByUpc(string upc);

		/// <summary>
		/// Gibt einen Artikel zurück.
		/// </summary>
		/// <param name="asin"></param>
		/// <returns></returns>
		IArtikel FindProductByAsin(string asin);

		/// <summary>
		/// Gibt eine Kategorie zurück.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <returns></returns>
		IKategorie FindCategory(int categoryId);
	}
}
