using System.Collections.Generic;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Article numbers need not be unique here. IsArticleNumberMultiple is true when
	/// ProductsByArticleNumberCount would be greater than one.
	/// </summary>
	public interface IMultipleArticleByArticlenumber : IProductService
	{
		/// <summary>
		/// Gibt <see langword="true"/> zurück, wenn die Artikelnummer für mehrere Artikel verwendet wird.
		/// </summary>
		/// <param name="articleNumber"></param>
		/// <returns></returns>
		bool IsArticleNumberMultiple(string articleNumber);

		/// <summary>
		/// Gibt die Anzahl der Artikel mit der gegebenen Artikelnummer zurück.
		/// </summary>
		/// <param name="articleNumber"></param>
		/// <returns></returns>
		int ProductsByArticleNumberCount(string articleNumber);

		/// <summary>
		/// Gibt eine Liste mit allen Artikeln zurück, die die Artikelnummer verwenden.
		/// </summary>
		/// <param name="articleNumber"></param>
		/// <returns></returns>
		IEnumerable<IArtikel> ProductsByArticleNumber(string articleNumber);
	}
}
